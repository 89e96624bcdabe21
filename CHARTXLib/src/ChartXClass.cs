/*
 * Wraps a native COM chart control for .NET. The class has no managed method bodies: the runtime
 * forwards each extern member to the COM object identified by the Guid, and each DispId gives that
 * member's dispatch identifier. Calls go from managed code into the native object with short, int,
 * uint and string arguments, and results come back as bool, short or void. Events go the other
 * way: the native object raises members of its source interface, and managed handlers attached to
 * the events declared here receive them.
 */
namespace CHARTXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so clients reach the members
    /// through _DChartX, ChartX and the event interface. The ComSourceInterfaces string is a
    /// null-delimited list that ends in a double null, and here it names one source interface.
    /// FCanCreate and FControl mark the class as creatable and as a control in its type library.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CHARTXLib._DChartXEvents\0\0"), Guid("447B54B2-CCE5-481B-AFA0-4EED09C61865"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class ChartXClass : _DChartX, ChartX, _DChartXEvents_Event
    {
        /// <summary>
        /// -552 is the standard dispatch id reserved for an About box, so a container that invokes
        /// that id reaches this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The managed string is converted to a BSTR for the call, so the native side receives its
        /// own copy of the file name rather than the managed buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void ReadHistoryFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool CreateHistoryFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void UpdateMouseShowValue();
        /// <summary>
        /// Value is a 16-bit signed short, so only -32768 to 32767 can be passed. A caller holding
        /// an int must narrow it first; for example, (short)40000 becomes -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void ChangeUpperWarningThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void ChangeUpperFatalThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ChangeLowerWarningThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void ChangeLowerFatalThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern short SetTimeInterval(short sTimer);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void NextSection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void PrevSection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void Reset();
        /// <summary>
        /// Passes the handle as a raw 32-bit int, unlike RegWinhandle, which passes a COM object as
        /// IUnknown together with a count. The two have different DispIds, so they reach different
        /// native members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern short RegWinhandle_2(int pReghandle);
        /// <summary>
        /// The stdole.OLE_COLOR alias marks CtrlColor as a COM color value carried in a 32-bit
        /// unsigned int. Type is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern void ChangeCtrlColor(short Type, [ComAliasName("stdole.OLE_COLOR")] uint CtrlColor);
        /// <summary>
        /// All three arguments are shorts and are passed positionally, so swapping StartingHour and
        /// StartingMinute still compiles and sends the wrong values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void SaveFormat(short StartingHour, short StartingMinute, short Interval);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern bool SetCurrentIndex(short Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetTitle([MarshalAs(UnmanagedType.BStr)] string Title);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void SetPath([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void SetUWT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool SetMinValue(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void ClearMLBDLine();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern bool SetMaxValue(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool AddMultiLine(short Value, short Line);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void ClearAllDataLine();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void SetUFT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool SetMinUnit(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern bool AddPoint(short Value, short Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void SetLFT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void SetWFDisabled();
        /// <summary>
        /// pParentWnd is marshalled in and out, so the native side may overwrite the caller's
        /// variable and the caller sees the new value after the call. The window rectangle is
        /// passed as four separate ints in the order left, top, right, bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern bool CreateCtrlWindow([MarshalAs(UnmanagedType.BStr)] string lpszWindowName, int dwStyle, int left, int top, int right, int bottom, [In, Out] ref int pParentWnd, short nID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void SetLWT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void RefreshCtrl();
        /// <summary>
        /// The object is marshalled as an IUnknown pointer, so any COM-visible object can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern short RegWinhandle([MarshalAs(UnmanagedType.IUnknown)] object pReghandle, short WinCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern short GetLFT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern short GetLWT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern short GetUWT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern short GetUFT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern short GetCurrentIndex();
        /// <summary>
        /// Each event belongs to the source interface named on the class. Adding or removing a
        /// handler goes through the runtime's COM event plumbing rather than a managed field, so
        /// handlers fire only when the native object raises the matching source method.
        /// </summary>
        public virtual extern event _DChartXEvents_LFTChangedEventHandler LFTChanged;
        public virtual extern event _DChartXEvents_LWTChangedEventHandler LWTChanged;
        public virtual extern event _DChartXEvents_UFTChangedEventHandler UFTChanged;
        public virtual extern event _DChartXEvents_UWTChangedEventHandler UWTChanged;
        public virtual extern event _DChartXEvents_SelectedDataEventHandler SelectedData;
        public virtual extern event _DChartXEvents_OnSelectDateEventHandler OnSelectDate;
        public virtual extern event _DChartXEvents_OnNextSectionEventHandler OnNextSection;
        public virtual extern event _DChartXEvents_OnPrevSectionEventHandler OnPrevSection;
    }
}
