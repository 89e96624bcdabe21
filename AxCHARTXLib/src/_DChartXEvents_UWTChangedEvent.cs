/*
 * Holds the short passed to a UWTChanged event, stored unchanged for the matching handler
 * delegate.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// UWTChanged 이벤트
    /// </summary>
    public class _DChartXEvents_UWTChangedEvent {
        
        public short value;
        
        public _DChartXEvents_UWTChangedEvent(short value) {
            this.value = value;
        }
    }
}
