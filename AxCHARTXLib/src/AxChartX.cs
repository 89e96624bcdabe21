/*
 * Hosts the chart ActiveX control on a Windows Forms surface and exposes it as .NET members.
 * AttachInterfaces keeps the control's _DChartX interface in ocx, and each method or property
 * first checks ocx and then forwards the call to it. CreateSink hooks a multicaster to the
 * control's _DChartXEvents connection point, and DetachSink undoes that through the saved cookie.
 * The Raise methods fire this host's own events, each of which stays silent while it has no
 * subscriber.
 */
namespace AxCHARTXLib {
    
    
    /// <summary>
    /// Windows Forms host of the chart control. Until the control is created (its handle made),
    /// ocx is null and every call fails with InvalidActiveXStateException.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{447b54b2-cce5-481b-afa0-4eed09c61865}")]
    public class AxChartX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Set only by AttachInterfaces. If the cast there fails, it stays null and every member
        /// below throws.
        /// </summary>
        private CHARTXLib._DChartX ocx;
        
        /// <summary>
        /// The sink object that CreateSink gives to the connection point. It is built with this
        /// host so events can reach it.
        /// </summary>
        private AxChartXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the live connection to the control's event source. DetachSink needs it to
        /// disconnect.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost uses this CLSID, the same one as in ClsidAttribute, to create the control.
        /// </summary>
        public AxChartX() : 
                base("447b54b2-cce5-481b-afa0-4eed09c61865") {
        }
        
        /// <summary>
        /// _DChartX does not list this property, so it is set through the control's IDispatch by
        /// name, as an OLE_COLOR.
        /// </summary>
        public virtual System.Drawing.Color NormalLineColor {
            // There is no getter, so this wrapper cannot read the color back.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NormalLineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Late binding by name means a wrong or missing property name fails only when this
                // runs, not when it compiles.
                this.ocx.GetType().InvokeMember("NormalLineColor", System.Reflection.BindingFlags.SetProperty, null, this.ocx, new object[] {
                            GetOleColorFromColor(value)});
            }
        }
        
        /// <summary>
        /// These events are fired only through the Raise methods below, once CreateSink has
        /// connected the control's events.
        /// </summary>
        public event _DChartXEvents_LFTChangedEventHandler LFTChanged;
        
        public event _DChartXEvents_LWTChangedEventHandler LWTChanged;
        
        public event _DChartXEvents_UFTChangedEventHandler UFTChanged;
        
        public event _DChartXEvents_UWTChangedEventHandler UWTChanged;
        
        public event _DChartXEvents_SelectedDataEventHandler SelectedData;
        
        public event _DChartXEvents_OnSelectDateEventHandler OnSelectDate;
        
        public event _DChartXEvents_OnNextSectionEventHandler OnNextSection;
        
        public event _DChartXEvents_OnPrevSectionEventHandler OnPrevSection;
        
        /// <summary>
        /// Like every method below, this checks ocx first and then forwards the arguments
        /// unchanged, returning whatever the control returns.
        /// </summary>
        public virtual void SetTitle(string title) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTitle(title);
        }
        
        /// <summary>
        /// Arguments are 16-bit shorts, so callers must narrow larger values before calling.
        /// </summary>
        public virtual bool SetMaxValue(short value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMaxValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMaxValue(value);
        }
        
        public virtual bool SetMinValue(short value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMinValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMinValue(value);
        }
        
        public virtual bool SetMinUnit(short value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMinUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMinUnit(value);
        }
        
        public virtual void SetWFDisabled() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWFDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetWFDisabled();
        }
        
        /// <summary>
        /// Forwards the value and the index straight to the control; the returned bool comes from
        /// the control unchanged.
        /// </summary>
        public virtual bool AddPoint(short value, short index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddPoint(value, index);
        }
        
        public virtual void UpdateMouseShowValue() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateMouseShowValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateMouseShowValue();
        }
        
        /// <summary>
        /// Forwards the interval and returns the control's short result as it is.
        /// </summary>
        public virtual short SetTimeInterval(short sTimer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTimeInterval", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTimeInterval(sTimer);
        }
        
        public virtual short RegWinhandle_2(int pReghandle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegWinhandle_2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RegWinhandle_2(pReghandle);
        }
        
        /// <summary>
        /// This uses ocx, so it relies on AttachInterfaces having run first. Any failure is caught,
        /// and the .NET events then never fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxChartXEventMulticaster(this);
                // typeof(_DChartXEvents) selects which of the control's connection points the
                // multicaster joins.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CHARTXLib._DChartXEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Disconnect releases the sink from the control. Any exception is caught, so teardown
        /// carries on.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created control's object. The cast fails unless that object
        /// implements _DChartX.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((CHARTXLib._DChartX)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The null check skips the call when there are no subscribers, since invoking a null
        /// delegate throws. Handlers receive the sender that was passed in, which need not be this
        /// host.
        /// </summary>
        internal void RaiseOnLFTChanged(object sender, _DChartXEvents_LFTChangedEvent e) {
            if ((this.LFTChanged != null)) {
                this.LFTChanged(sender, e);
            }
        }
        
        internal void RaiseOnLWTChanged(object sender, _DChartXEvents_LWTChangedEvent e) {
            if ((this.LWTChanged != null)) {
                this.LWTChanged(sender, e);
            }
        }
        
        internal void RaiseOnUFTChanged(object sender, _DChartXEvents_UFTChangedEvent e) {
            if ((this.UFTChanged != null)) {
                this.UFTChanged(sender, e);
            }
        }
        
        internal void RaiseOnUWTChanged(object sender, _DChartXEvents_UWTChangedEvent e) {
            if ((this.UWTChanged != null)) {
                this.UWTChanged(sender, e);
            }
        }
        
        internal void RaiseOnSelectedData(object sender, _DChartXEvents_SelectedDataEvent e) {
            if ((this.SelectedData != null)) {
                this.SelectedData(sender, e);
            }
        }
        
        internal void RaiseOnOnSelectDate(object sender, _DChartXEvents_OnSelectDateEvent e) {
            if ((this.OnSelectDate != null)) {
                this.OnSelectDate(sender, e);
            }
        }
        
        internal void RaiseOnOnNextSection(object sender, _DChartXEvents_OnNextSectionEvent e) {
            if ((this.OnNextSection != null)) {
                this.OnNextSection(sender, e);
            }
        }
        
        /// <summary>
        /// This follows the same null-checked pattern as the seven Raise methods above.
        /// </summary>
        internal void RaiseOnOnPrevSection(object sender, _DChartXEvents_OnPrevSectionEvent e) {
            if ((this.OnPrevSection != null)) {
                this.OnPrevSection(sender, e);
            }
        }
    }
}
