/*
 * Delegate mirroring OnPrevSection's BSTR time and short interval, hidden from COM.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DChartXEvents_OnPrevSectionEventHandler([MarshalAs(UnmanagedType.BStr)] string Time, short Interval);
}
