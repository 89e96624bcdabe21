/*
 * Holds the short passed to an LFTChanged event, stored unchanged for the matching handler
 * delegate.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// LFTChanged 이벤트
    /// </summary>
    public class _DChartXEvents_LFTChangedEvent {
        
        public short value;
        
        public _DChartXEvents_LFTChangedEvent(short value) {
            this.value = value;
        }
    }
}
