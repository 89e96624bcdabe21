/*
 * Receives the chart control's events through the CHARTXLib._DChartXEvents interface and forwards
 * each one to the owning AxChartX. Every method wraps its arguments, unchanged and in the same
 * order, into the matching _DChartXEvents_*Event object. It then passes that object to the
 * parent's RaiseOn method for that event, with the parent rather than this object as sender. The
 * only state is the parent reference given at construction.
 */
using System.Runtime.InteropServices;
namespace AxCHARTXLib {
    
    
    /// <summary>
    ///CHARTXLib._DChartXEvents의 이벤트를 위한 연결 클래스입니다.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxChartXEventMulticaster : CHARTXLib._DChartXEvents {
        
        /// <summary>
        /// Set once by the constructor and read by every event method; a null here goes unnoticed
        /// until the first event arrives and throws a NullReferenceException.
        /// </summary>
        private AxChartX parent;
        
        public AxChartXEventMulticaster(AxChartX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        ///LFTChanged 이벤트
        ///</summary>
        public virtual void LFTChanged(short value) {
            // Same pattern in each method below: the sender passed on is the parent control, so
            // handlers see the AxChartX rather than this multicaster.
            _DChartXEvents_LFTChangedEvent e = new _DChartXEvents_LFTChangedEvent(value);
            parent.RaiseOnLFTChanged(parent, e);
        }
        
        /// <summary>
        ///LWTChanged 이벤트
        ///</summary>
        public virtual void LWTChanged(short value) {
            _DChartXEvents_LWTChangedEvent e = new _DChartXEvents_LWTChangedEvent(value);
            parent.RaiseOnLWTChanged(parent, e);
        }
        
        /// <summary>
        ///UFTChanged 이벤트
        ///</summary>
        public virtual void UFTChanged(short value) {
            _DChartXEvents_UFTChangedEvent e = new _DChartXEvents_UFTChangedEvent(value);
            parent.RaiseOnUFTChanged(parent, e);
        }
        
        /// <summary>
        ///UWTChanged 이벤트
        ///</summary>
        public virtual void UWTChanged(short value) {
            _DChartXEvents_UWTChangedEvent e = new _DChartXEvents_UWTChangedEvent(value);
            parent.RaiseOnUWTChanged(parent, e);
        }
        
        /// <summary>
        ///SelectedData 이벤트
        ///</summary>
        public virtual void SelectedData(short value, string time) {
            _DChartXEvents_SelectedDataEvent e = new _DChartXEvents_SelectedDataEvent(value, time);
            parent.RaiseOnSelectedData(parent, e);
        }
        
        /// <summary>
        ///OnSelectDate 이벤트
        ///</summary>
        public virtual void OnSelectDate(short hour, short minute, short interval) {
            // The three shorts are passed through as they arrive, with no range check on hour or
            // minute.
            _DChartXEvents_OnSelectDateEvent e = new _DChartXEvents_OnSelectDateEvent(hour, minute, interval);
            parent.RaiseOnOnSelectDate(parent, e);
        }
        
        /// <summary>
        ///OnNextSection 이벤트
        ///</summary>
        public virtual void OnNextSection(string time, short interval) {
            _DChartXEvents_OnNextSectionEvent e = new _DChartXEvents_OnNextSectionEvent(time, interval);
            parent.RaiseOnOnNextSection(parent, e);
        }
        
        /// <summary>
        ///OnPrevSection 이벤트
        ///</summary>
        public virtual void OnPrevSection(string time, short interval) {
            _DChartXEvents_OnPrevSectionEvent e = new _DChartXEvents_OnPrevSectionEvent(time, interval);
            parent.RaiseOnOnPrevSection(parent, e);
        }
    }
}
