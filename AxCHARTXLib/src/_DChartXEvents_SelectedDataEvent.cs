/*
 * Holds the short value and time string of a SelectedData event, stored unchanged for the matching
 * handler delegate.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// SelectedData 이벤트
    /// </summary>
    public class _DChartXEvents_SelectedDataEvent {
        
        public short value;
        
        public string time;
        
        public _DChartXEvents_SelectedDataEvent(short value, string time) {
            this.value = value;
            this.time = time;
        }
    }
}
