/*
 * Delegate mirroring LFTChanged's single short parameter, kept invisible to COM.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DChartXEvents_LFTChangedEventHandler(short Value);
}
