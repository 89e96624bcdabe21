/*
 * Delegate mirroring OnSelectDate's hour, minute and interval shorts, hidden from COM.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DChartXEvents_OnSelectDateEventHandler(short Hour, short Minute, short Interval);
}
