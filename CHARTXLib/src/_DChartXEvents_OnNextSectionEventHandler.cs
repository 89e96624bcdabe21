/*
 * Delegate mirroring OnNextSection's BSTR time and short interval, hidden from COM.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DChartXEvents_OnNextSectionEventHandler([MarshalAs(UnmanagedType.BStr)] string Time, short Interval);
}
