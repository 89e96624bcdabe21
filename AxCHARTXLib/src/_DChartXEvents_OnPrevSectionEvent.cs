/*
 * Holds the time string and short interval of an OnPrevSection event, stored unchanged; a null
 * time stays null.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// OnPrevSection 이벤트
    /// </summary>
    public class _DChartXEvents_OnPrevSectionEvent {
        
        public string time;
        
        public short interval;
        
        public _DChartXEvents_OnPrevSectionEvent(string time, short interval) {
            this.time = time;
            this.interval = interval;
        }
    }
}
