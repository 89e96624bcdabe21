/*
 * Implements the event interface _DChartXEvents_Event on the provider that the interface's
 * ComEventInterface attribute names. Each event is an explicit implementation, so it is reachable
 * only through an interface reference such as ChartX. Its add and remove accessors forward the
 * handler to this class's add_ and remove_ methods of the same name.
 */
namespace CHARTXLib {
    
    
    internal sealed partial class _DChartXEvents_EventProvider {
        
        /// <summary>
        /// Subscribing through the interface lands here, and the delegate is passed on unchanged.
        /// </summary>
        event _DChartXEvents_LFTChangedEventHandler _DChartXEvents_Event.LFTChanged {
            add { this.add_LFTChanged(value); }
            remove { this.remove_LFTChanged(value); }
        }
        
        event _DChartXEvents_LWTChangedEventHandler _DChartXEvents_Event.LWTChanged {
            add { this.add_LWTChanged(value); }
            remove { this.remove_LWTChanged(value); }
        }
        
        event _DChartXEvents_UFTChangedEventHandler _DChartXEvents_Event.UFTChanged {
            add { this.add_UFTChanged(value); }
            remove { this.remove_UFTChanged(value); }
        }
        
        event _DChartXEvents_UWTChangedEventHandler _DChartXEvents_Event.UWTChanged {
            add { this.add_UWTChanged(value); }
            remove { this.remove_UWTChanged(value); }
        }
        
        event _DChartXEvents_SelectedDataEventHandler _DChartXEvents_Event.SelectedData {
            add { this.add_SelectedData(value); }
            remove { this.remove_SelectedData(value); }
        }
        
        event _DChartXEvents_OnSelectDateEventHandler _DChartXEvents_Event.OnSelectDate {
            add { this.add_OnSelectDate(value); }
            remove { this.remove_OnSelectDate(value); }
        }
        
        event _DChartXEvents_OnNextSectionEventHandler _DChartXEvents_Event.OnNextSection {
            add { this.add_OnNextSection(value); }
            remove { this.remove_OnNextSection(value); }
        }
        
        /// <summary>
        /// This is the last of the eight events and uses the same forwarding as the others.
        /// </summary>
        event _DChartXEvents_OnPrevSectionEventHandler _DChartXEvents_Event.OnPrevSection {
            add { this.add_OnPrevSection(value); }
            remove { this.remove_OnPrevSection(value); }
        }
    }
}
