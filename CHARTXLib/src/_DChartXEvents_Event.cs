namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's source interface _DChartXEvents as .NET events; subscribing goes through
    /// _DChartXEvents_EventProvider, which connects a sink to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DChartXEvents), typeof(_DChartXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DChartXEvents_Event
    {
        event _DChartXEvents_LFTChangedEventHandler LFTChanged;
        event _DChartXEvents_LWTChangedEventHandler LWTChanged;
        event _DChartXEvents_UFTChangedEventHandler UFTChanged;
        event _DChartXEvents_UWTChangedEventHandler UWTChanged;
        event _DChartXEvents_SelectedDataEventHandler SelectedData;
        event _DChartXEvents_OnSelectDateEventHandler OnSelectDate;
        event _DChartXEvents_OnNextSectionEventHandler OnNextSection;
        event _DChartXEvents_OnPrevSectionEventHandler OnPrevSection;
    }
}
