/*
 * Holds the short passed to a UFTChanged event, stored unchanged for the matching handler
 * delegate.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// UFTChanged 이벤트
    /// </summary>
    public class _DChartXEvents_UFTChangedEvent {
        
        public short value;
        
        public _DChartXEvents_UFTChangedEvent(short value) {
            this.value = value;
        }
    }
}
