/*
 * Holds the time string and short interval of an OnNextSection event, stored unchanged; a null
 * time stays null.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// OnNextSection 이벤트
    /// </summary>
    public class _DChartXEvents_OnNextSectionEvent {
        
        public string time;
        
        public short interval;
        
        public _DChartXEvents_OnNextSectionEvent(string time, short interval) {
            this.time = time;
            this.interval = interval;
        }
    }
}
