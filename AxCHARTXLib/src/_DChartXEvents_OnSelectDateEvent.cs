/*
 * Holds the hour, minute and interval of an OnSelectDate event as three shorts, stored exactly as
 * given with no range check.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// OnSelectDate 이벤트
    /// </summary>
    public class _DChartXEvents_OnSelectDateEvent {
        
        public short hour;
        
        public short minute;
        
        public short interval;
        
        public _DChartXEvents_OnSelectDateEvent(short hour, short minute, short interval) {
            this.hour = hour;
            this.minute = minute;
            this.interval = interval;
        }
    }
}
