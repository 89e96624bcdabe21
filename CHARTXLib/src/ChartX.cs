namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control: the dispatch interface's Guid, with CoClass naming the
    /// class that "new ChartX()" creates, and the control's events as .NET events.
    /// </summary>
    [ComImport, Guid("AE915843-15DB-4310-9DEA-CE06D8B5D1C3"), CoClass(typeof(ChartXClass))]
    public interface ChartX : _DChartX, _DChartXEvents_Event
    {
    }
}
