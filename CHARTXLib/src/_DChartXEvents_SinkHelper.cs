/*
 * Receives calls from the native chart's event source and relays each one to the managed delegate
 * stored for it. Each method of _DChartXEvents shown here has a matching public delegate field,
 * and a method whose field is null returns without doing anything. Arguments are passed through
 * unchanged and in the order received.
 */
namespace CHARTXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the type out of type library browsing, and ClassInterfaceType.None means
    /// callers reach it only through _DChartXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DChartXEvents_SinkHelper : _DChartXEvents
    {
        public int m_dwCookie;
        public _DChartXEvents_LFTChangedEventHandler m_LFTChangedDelegate;
        public _DChartXEvents_LWTChangedEventHandler m_LWTChangedDelegate;
        public _DChartXEvents_OnNextSectionEventHandler m_OnNextSectionDelegate;
        public _DChartXEvents_OnPrevSectionEventHandler m_OnPrevSectionDelegate;
        public _DChartXEvents_OnSelectDateEventHandler m_OnSelectDateDelegate;
        public _DChartXEvents_SelectedDataEventHandler m_SelectedDataDelegate;
        public _DChartXEvents_UFTChangedEventHandler m_UFTChangedDelegate;
        public _DChartXEvents_UWTChangedEventHandler m_UWTChangedDelegate;

        /// <summary>
        /// The constructor is internal, so only this assembly can create a sink. Every delegate
        /// starts null, so events arriving before a handler is stored are dropped.
        /// </summary>
        internal _DChartXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LFTChangedDelegate = null;
            this.m_LWTChangedDelegate = null;
            this.m_UFTChangedDelegate = null;
            this.m_UWTChangedDelegate = null;
            this.m_SelectedDataDelegate = null;
            this.m_OnSelectDateDelegate = null;
            this.m_OnNextSectionDelegate = null;
            this.m_OnPrevSectionDelegate = null;
        }

        public void LFTChanged(short a)
        {
            // The null check lets the native side raise this event safely while no handler is
            // stored.
            if (this.m_LFTChangedDelegate != null)
            {
                this.m_LFTChangedDelegate(a);
            }
        }

        public void LWTChanged(short a)
        {
            if (this.m_LWTChangedDelegate != null)
            {
                this.m_LWTChangedDelegate(a);
            }
        }

        /// <summary>
        /// The string and short arrive as the native event supplied them and are forwarded in the
        /// same order.
        /// </summary>
        public void OnNextSection(string a, short b)
        {
            if (this.m_OnNextSectionDelegate != null)
            {
                this.m_OnNextSectionDelegate(a, b);
            }
        }

        public void OnPrevSection(string a, short b)
        {
            if (this.m_OnPrevSectionDelegate != null)
            {
                this.m_OnPrevSectionDelegate(a, b);
            }
        }

        /// <summary>
        /// All three shorts are forwarded in the order received, a then b then c.
        /// </summary>
        public void OnSelectDate(short a, short b, short c)
        {
            if (this.m_OnSelectDateDelegate != null)
            {
                this.m_OnSelectDateDelegate(a, b, c);
            }
        }

        /// <summary>
        /// The argument order here is short then string, the reverse of OnNextSection and
        /// OnPrevSection.
        /// </summary>
        public void SelectedData(short a, string b)
        {
            if (this.m_SelectedDataDelegate != null)
            {
                this.m_SelectedDataDelegate(a, b);
            }
        }

        public void UFTChanged(short a)
        {
            if (this.m_UFTChangedDelegate != null)
            {
                this.m_UFTChangedDelegate(a);
            }
        }

        public void UWTChanged(short a)
        {
            if (this.m_UWTChangedDelegate != null)
            {
                this.m_UWTChangedDelegate(a);
            }
        }
    }
}
