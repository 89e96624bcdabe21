/*
 * Delegate mirroring SelectedData's short value and BSTR time, hidden from COM.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DChartXEvents_SelectedDataEventHandler(short Value, [MarshalAs(UnmanagedType.BStr)] string Time);
}
