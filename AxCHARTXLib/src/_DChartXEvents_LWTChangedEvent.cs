/*
 * Holds the short passed to an LWTChanged event, stored unchanged for the matching handler
 * delegate.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// LWTChanged 이벤트
    /// </summary>
    public class _DChartXEvents_LWTChangedEvent {
        
        public short value;
        
        public _DChartXEvents_LWTChangedEvent(short value) {
            this.value = value;
        }
    }
}
