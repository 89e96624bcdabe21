/*
 * Connects .NET event subscriptions to a COM object's connection point for a single outgoing event
 * interface. The constructor only stores the container. The first add call, for any event, looks
 * up the connection point through Init. Every add call then advises a new sink helper that holds
 * the caller's delegate and the cookie returned by Advise. Each remove call unadvises the first
 * helper holding an equal delegate for that event, and when it was the last one it releases the
 * connection point and clears the list, so a later add starts over through Init. All add and
 * remove calls lock on the provider instance and share one connection point and one mixed helper
 * list, which Dispose unadvises and releases.
 */
namespace CHARTXLib {
    
    
    internal sealed partial class _DChartXEvents_EventProvider : _DChartXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set by the constructor and never replaced, so Init can query it again each time the
        /// connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add call across all events, in add order. It is
        /// null before the first add and after the last remove, and Init creates it empty together
        /// with the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is open: add methods test it to decide whether Init must run,
        /// and remove methods null it when the last helper goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Callers must hold the instance lock, as every add method does, because this replaces
        /// both shared fields together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid("e4f9bf0c-bec1-4c9a-bc4c-1ae1b4970800");
            // FindConnectionPoint takes the interface ID by reference, hence the local copy. A
            // failing call throws before either field is assigned, and a null container throws
            // NullReferenceException here.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created only after a connection point was found, so the cookies it
            // collects all come from this connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call opens its own advise connection with its own cookie, so adding the same
        /// delegate twice produces two helpers. Both must be removed separately.
        /// </summary>
        public void add_LFTChanged(_DChartXEvents_LFTChangedEventHandler eventDelegate) {
            // Locking on the provider itself gives every add and remove method one shared monitor,
            // so Init runs at most once per open connection even with concurrent subscribers.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as the COM sink and returns the cookie that Unadvise
                // needs to detach exactly this helper. If Advise throws, the helper is never
                // stored and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LFTChangedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription: the first helper, in add order, whose LFT delegate
        /// equals the argument. Nothing happens when nothing matches or when the list is null
        /// because nothing is subscribed.
        /// </summary>
        public void remove_LFTChanged(_DChartXEvents_LFTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before any removal, so it still includes the helper being
                    // removed. A count of 1 therefore means the list is about to become empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a freshly built
                        // delegate for the same method and object still matches. The null check
                        // skips helpers whose LFT field is unset.
                        if (((helper.m_LFTChangedDelegate != null) 
                                    && helper.m_LFTChangedDelegate.Equals(eventDelegate))) {
                            // Removing inside the loop works only because the loop breaks right
                            // after. Continuing would skip the element that shifted into this
                            // index and read past the shortened list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with helpers A and B, removing A sees count 2 and keeps the
                            // connection open. Removing B later sees count 1, releases the
                            // connection point and nulls both fields, so the next add runs Init
                            // again.
                            if ((count == 1)) {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point before the field is cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_LFTChanged but stores the delegate in the LWT field. The
        /// helper joins the same list that holds every other event's helpers.
        /// </summary>
        public void add_LWTChanged(_DChartXEvents_LWTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                // Right after Init this is the first Advise on the new connection point; otherwise
                // it adds one more sink beside the existing ones.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LWTChangedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only helpers whose LWT field equals the argument can match, even though the list also
        /// holds helpers added for other events.
        /// </summary>
        public void remove_LWTChanged(_DChartXEvents_LWTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_LWTChangedDelegate != null) 
                                    && helper.m_LWTChangedDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper is already out of the list when Unadvise runs. If
                            // Unadvise throws, the lock is still released, but the connection
                            // point is not released.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because the list mixes events, removing the last LWT handler closes
                            // the connection only when no helper for any other event remains.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// UFT variant of the add pattern. A null delegate is stored as given, and no remove call
        /// can match it later because of the null check there.
        /// </summary>
        public void add_UFTChanged(_DChartXEvents_UFTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                // The cookie is stored on the helper right after Advise and before the helper is
                // listed, so every listed helper carries a cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UFTChangedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches for the first helper whose UFT delegate equals the argument. Several equal
        /// subscriptions need one remove call each.
        /// </summary>
        public void remove_UFTChanged(_DChartXEvents_UFTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UFTChangedDelegate != null) 
                                    && helper.m_UFTChangedDelegate.Equals(eventDelegate))) {
                            // Index order equals add order, so the oldest matching UFT
                            // subscription is the one removed.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so this checks whether the list
                            // held only the helper just removed.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// UWT variant: advises a new helper under the shared lock and opens the connection point
        /// first if none is open.
        /// </summary>
        public void add_UWTChanged(_DChartXEvents_UWTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set on the new helper, so the helper reacts to UWT events on
                // behalf of this delegate.
                helper.m_UWTChangedDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and teardown as the other remove methods, keyed on the UWT field.
        /// </summary>
        public void remove_UWTChanged(_DChartXEvents_UWTChangedEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_UWTChangedDelegate != null) 
                                    && helper.m_UWTChangedDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one UWT helper and one SelectedData helper, count is
                            // 2, so removing the UWT handler keeps the connection for the other.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// SelectedData variant: a new sink per call, recorded with its cookie in the shared list.
        /// </summary>
        public void add_SelectedData(_DChartXEvents_SelectedDataEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint is non-null here, either from an earlier add or from Init just
                // above.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectedDataDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Takes out the first helper with an equal SelectedData delegate. When the list is null,
        /// the lock is taken and released with no other effect.
        /// </summary>
        public void remove_SelectedData(_DChartXEvents_SelectedDataEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_SelectedDataDelegate != null) 
                                    && helper.m_SelectedDataDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                // After this release, the fields are nulled so the add methods
                                // detect the closed state and reopen through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// OnSelectDate variant of the add pattern, sharing the connection point and lock with all
        /// other events.
        /// </summary>
        public void add_OnSelectDate(_DChartXEvents_OnSelectDateEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSelectDateDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnSelectDate field only and stops after the first match.
        /// </summary>
        public void remove_OnSelectDate(_DChartXEvents_OnSelectDateEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnSelectDateDelegate != null) 
                                    && helper.m_OnSelectDateDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // This is the only remove path that releases the connection point, and
                            // only when this helper was the last one of any event.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// OnNextSection variant: opens the connection if needed, advises a new helper and lists
        /// it.
        /// </summary>
        public void add_OnNextSection(_DChartXEvents_OnNextSectionEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is attached only after Advise has returned successfully.
                helper.m_OnNextSectionDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnNextSection helper equal to the argument and unadvises it by its
        /// own cookie.
        /// </summary>
        public void remove_OnNextSection(_DChartXEvents_OnNextSectionEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnNextSectionDelegate != null) 
                                    && helper.m_OnNextSectionDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields puts the provider back in the state it had
                                // right after construction.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// OnPrevSection variant of the add pattern; one helper and one cookie per call.
        /// </summary>
        public void add_OnPrevSection(_DChartXEvents_OnPrevSectionEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DChartXEvents_SinkHelper helper = new _DChartXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPrevSectionDelegate = eventDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnPrevSection helper equal to the argument. A delegate that was
        /// never added leaves everything as it was.
        /// </summary>
        public void remove_OnPrevSection(_DChartXEvents_OnPrevSectionEventHandler eventDelegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DChartXEvents_SinkHelper helper = ((_DChartXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnPrevSectionDelegate != null) 
                                    && helper.m_OnPrevSectionDelegate.Equals(eventDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: if three handlers were added and two removed, the third
                            // removal sees count 1 and closes the connection.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer. A
        /// null container passes the cast and fails only when the first add calls Init. No
        /// connection is made until a handler is added.
        /// </summary>
        public _DChartXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Unadvises every sink still advised and releases the connection point.
            if ((this.m_ConnectionPoint != null)) {
                // The list is non-null whenever the connection point is, since both are set and
                // cleared together. Helpers are unadvised by their cookies in add order, whatever
                // event each serves.
                foreach (_DChartXEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                // The fields are not nulled here, so Dispose does not put the provider back into
                // the state that removing the last handler leaves.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            // Tells the garbage collector to skip any finalizer for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
