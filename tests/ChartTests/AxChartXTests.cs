/*
 * Tests the chart wrapper: events raised through its multicaster reach handlers with the wrapper
 * as sender, and method calls fail before the control exists.
 */
using System.Windows.Forms;
using AxCHARTXLib;
using Xunit;

public class AxChartXTests
{
    [Fact]
    public void ControlEventReachesHandlerWithChartAsSender()
    {
        AxChartX chart = new AxChartX();
        object sender = null;
        _DChartXEvents_SelectedDataEvent args = null;
        chart.SelectedData += (s, e) => { sender = s; args = e; };

        // Calling the multicaster directly plays the control's part in raising SelectedData.
        new AxChartXEventMulticaster(chart).SelectedData(7, "12:30");

        Assert.Same(chart, sender);
        Assert.Equal(7, args.value);
        Assert.Equal("12:30", args.time);
    }

    [Fact]
    public void CallBeforeControlExistsFails()
    {
        AxChartX chart = new AxChartX();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => chart.SetTitle("GPU"));
    }
}
