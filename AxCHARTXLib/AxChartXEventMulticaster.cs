/*
 * Receives chart control events through the _DChartXEvents interface from CHARTXLib, wraps each
 * call's arguments in a small event object, and hands that object to the owning AxChartX through
 * its matching RaiseOn method. The event classes only carry those arguments in public fields, and
 * the delegates give handler signatures that take them. The multicaster keeps one parent reference
 * from construction. Every event method dereferences that reference without a check, so a null
 * parent throws on the first event that arrives.
 */
using System;
using CHARTXLib;

namespace AxCHARTXLib
{
    #region Event Class definitions
    /// <summary>
    /// Each event class below copies the arguments of one interface call into public fields. Only
    /// their constructors set the fields in this code, so handlers read exactly the values the call
    /// delivered.
    /// </summary>
    public class _DChartXEvents_LFTChangedEvent
    {
        public short value;

        public _DChartXEvents_LFTChangedEvent(short value)
        {
            this.value = value;
        }
    }

    public class _DChartXEvents_LWTChangedEvent
    {
        public short value;

        public _DChartXEvents_LWTChangedEvent(short value)
        {
            this.value = value;
        }
    }

    public class _DChartXEvents_UFTChangedEvent
    {
        public short value;

        public _DChartXEvents_UFTChangedEvent(short value)
        {
            this.value = value;
        }
    }

    public class _DChartXEvents_UWTChangedEvent
    {
        public short value;

        public _DChartXEvents_UWTChangedEvent(short value)
        {
            this.value = value;
        }
    }

    /// <summary>
    /// Pairs the short value with the string time exactly as they arrive; no parsing or conversion
    /// happens here.
    /// </summary>
    public class _DChartXEvents_SelectedDataEvent
    {
        public short value;
        public string time;

        public _DChartXEvents_SelectedDataEvent(short value, string time)
        {
            this.value = value;
            this.time = time;
        }
    }

    /// <summary>
    /// Carries hour, minute and interval as three separate shorts, the same split the OnSelectDate
    /// call uses.
    /// </summary>
    public class _DChartXEvents_OnSelectDateEvent
    {
        public short hour;
        public short minute;
        public short interval;

        public _DChartXEvents_OnSelectDateEvent(short hour, short minute, short interval)
        {
            this.hour = hour;
            this.minute = minute;
            this.interval = interval;
        }
    }

    /// <summary>
    /// OnNextSectionEvent and OnPrevSectionEvent have the same shape but stay distinct types, so
    /// each delegate below accepts only its own event.
    /// </summary>
    public class _DChartXEvents_OnNextSectionEvent
    {
        public string time;
        public short interval;

        public _DChartXEvents_OnNextSectionEvent(string time, short interval)
        {
            this.time = time;
            this.interval = interval;
        }
    }

    public class _DChartXEvents_OnPrevSectionEvent
    {
        public string time;
        public short interval;

        public _DChartXEvents_OnPrevSectionEvent(string time, short interval)
        {
            this.time = time;
            this.interval = interval;
        }
    }
    #endregion

    #region Delegate definitions
    /// <summary>
    /// Each delegate follows the (sender, event) pattern with one concrete event class, one per
    /// interface method.
    /// </summary>
    public delegate void _DChartXEvents_LFTChangedEventHandler(object sender, _DChartXEvents_LFTChangedEvent e);
    public delegate void _DChartXEvents_LWTChangedEventHandler(object sender, _DChartXEvents_LWTChangedEvent e);
    public delegate void _DChartXEvents_UFTChangedEventHandler(object sender, _DChartXEvents_UFTChangedEvent e);
    public delegate void _DChartXEvents_UWTChangedEventHandler(object sender, _DChartXEvents_UWTChangedEvent e);
    public delegate void _DChartXEvents_SelectedDataEventHandler(object sender, _DChartXEvents_SelectedDataEvent e);
    public delegate void _DChartXEvents_OnSelectDateEventHandler(object sender, _DChartXEvents_OnSelectDateEvent e);
    public delegate void _DChartXEvents_OnNextSectionEventHandler(object sender, _DChartXEvents_OnNextSectionEvent e);
    public delegate void _DChartXEvents_OnPrevSectionEventHandler(object sender, _DChartXEvents_OnPrevSectionEvent e);
    #endregion

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so clients reach this
    /// object only through the interfaces it implements, here _DChartXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxChartXEventMulticaster : _DChartXEvents
    {

        /// <summary>
        /// The control that owns this sink; the RaiseOn calls go to it, and it is also passed as
        /// the sender.
        /// </summary>
        private AxChartX parent;

        public AxChartXEventMulticaster(AxChartX parent)
        {
            this.parent = parent;
        }

        public virtual void LFTChanged(short value)
        {
            _DChartXEvents_LFTChangedEvent e = new _DChartXEvents_LFTChangedEvent(value);
            // Passes parent rather than this as sender, so handlers see the control and not the
            // multicaster. The other event methods follow the same two steps: build the event
            // object, then forward it.
            parent.RaiseOnLFTChanged(parent, e);
        }

        public virtual void LWTChanged(short value)
        {
            _DChartXEvents_LWTChangedEvent e = new _DChartXEvents_LWTChangedEvent(value);
            parent.RaiseOnLWTChanged(parent, e);
        }

        public virtual void UFTChanged(short value)
        {
            _DChartXEvents_UFTChangedEvent e = new _DChartXEvents_UFTChangedEvent(value);
            parent.RaiseOnUFTChanged(parent, e);
        }

        public virtual void UWTChanged(short value)
        {
            _DChartXEvents_UWTChangedEvent e = new _DChartXEvents_UWTChangedEvent(value);
            parent.RaiseOnUWTChanged(parent, e);
        }

        public virtual void SelectedData(short value, string time)
        {
            _DChartXEvents_SelectedDataEvent e = new _DChartXEvents_SelectedDataEvent(value, time);
            parent.RaiseOnSelectedData(parent, e);
        }

        public virtual void OnSelectDate(short hour, short minute, short interval)
        {
            _DChartXEvents_OnSelectDateEvent e = new _DChartXEvents_OnSelectDateEvent(hour, minute, interval);
            // The target method name keeps its doubled On because the interface method itself is
            // named OnSelectDate.
            parent.RaiseOnOnSelectDate(parent, e);
        }

        public virtual void OnNextSection(string time, short interval)
        {
            _DChartXEvents_OnNextSectionEvent e = new _DChartXEvents_OnNextSectionEvent(time, interval);
            parent.RaiseOnOnNextSection(parent, e);
        }

        public virtual void OnPrevSection(string time, short interval)
        {
            _DChartXEvents_OnPrevSectionEvent e = new _DChartXEvents_OnPrevSectionEvent(time, interval);
            parent.RaiseOnOnPrevSection(parent, e);
        }
    }

}
