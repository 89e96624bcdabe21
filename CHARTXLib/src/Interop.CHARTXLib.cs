/*
 * Declares the managed views of a COM charting control that is reached only through IDispatch.
 * _DChartX lists the calls a host makes on the control: thresholds, points and lines, colours,
 * history files, sections and window setup. _DChartXEvents lists the callbacks the control makes
 * into a sink when values or the selection change. Neither interface has a managed body. The
 * runtime routes each call through IDispatch by its DispId, so the DispIds, not the declaration
 * order, must match the control's type library.
 */
namespace CHARTXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event source interface: an object implementing it receives the control's callbacks, matched
    /// by DispIds 1 through 8. The delegates in this namespace mirror its parameter lists one for
    /// one.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E4F9BF0C-BEC1-4C9A-BC4C-1AE1B4970800"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DChartXEvents
    {
        /// <summary>
        /// The four threshold events each carry one 16-bit short, so the reported value lies
        /// between -32768 and 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void LFTChanged(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void LWTChanged(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void UFTChanged(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void UWTChanged(short Value);
        /// <summary>
        /// Time is marshalled as a BSTR, so the sink receives it as an ordinary managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void SelectedData(short Value, [MarshalAs(UnmanagedType.BStr)] string Time);
        /// <summary>
        /// The parameter order is Hour, Minute, Interval; SaveFormat below takes its arguments in
        /// the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnSelectDate(short Hour, short Minute, short Interval);
        /// <summary>
        /// OnNextSection and OnPrevSection share one signature and differ only by DispId (7 and 8).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnNextSection([MarshalAs(UnmanagedType.BStr)] string Time, short Interval);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnPrevSection([MarshalAs(UnmanagedType.BStr)] string Time, short Interval);
    }

    /// <summary>
    /// Control interface, flagged hidden in the type library so object browsers do not list it, and
    /// reachable only by dispatch calls.
    /// </summary>
    [ComImport, Guid("AE915843-15DB-4310-9DEA-CE06D8B5D1C3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DChartX
    {
        /// <summary>
        /// The four Change methods use DispIds 28 to 31, written partly in decimal and partly in
        /// hex (0x1d is 29, 0x1f is 31). Changing any of these numbers would send the call to a
        /// different member of the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        void ChangeLowerFatalThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        void ChangeLowerWarningThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void ChangeUpperFatalThreshold(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void ChangeUpperWarningThreshold(short Value);
        /// <summary>
        /// -552 is the standard stock dispatch id for an ActiveX control's About box.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        void ClearAllDataLine();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearMLBDLine();
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddMultiLine(short Value, short Line);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        bool AddPoint(short Value, short Index);
        /// <summary>
        /// The colour is declared as uint because stdole's OLE_COLOR is a 32-bit unsigned value;
        /// Type is a short code chosen by the control.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeCtrlColor(short Type, [In, ComAliasName("stdole.OLE_COLOR")] uint CtrlColor);
        /// <summary>
        /// pParentWnd is passed by reference with In and Out, so the control may write a new value
        /// back into the caller's int. The window bounds are given as left, top, right, bottom
        /// rather than as a width and height.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateCtrlWindow([MarshalAs(UnmanagedType.BStr)] string lpszWindowName, int dwStyle, int left, int top, int right, int bottom, [In, Out] ref int pParentWnd, short nID);
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateHistoryFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// GetLFT, GetLWT, GetUFT and GetUWT return shorts that pair with the SetLFT, SetLWT,
        /// SetUFT and SetUWT setters below.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetLFT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        short GetLWT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        short GetCurrentIndex();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        short GetUFT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        short GetUWT();
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NextSection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void PrevSection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void SetPath([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// pReghandle is marshalled as an IUnknown pointer to the managed object. RegWinhandle_2 is
        /// a separate dispatch member that takes a plain int instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        short RegWinhandle([MarshalAs(UnmanagedType.IUnknown)] object pReghandle, short WinCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        short RegWinhandle_2([In] int pReghandle);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReadHistoryFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        void RefreshCtrl();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void Reset();
        /// <summary>
        /// StartingHour, StartingMinute and Interval are all 16-bit shorts and are passed in that
        /// order.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFormat(short StartingHour, short StartingMinute, short Interval);
        /// <summary>
        /// SetCurrentIndex returns a bool result, and GetCurrentIndex reads the index back as a
        /// short.
        /// </summary>
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetCurrentIndex(short Index);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLFT(short Value);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLWT(short Value);
        /// <summary>
        /// SetMaxValue, SetMinValue and SetMinUnit each return a bool that the caller can test
        /// after passing a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        bool SetMaxValue(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        bool SetMinUnit(short Value);
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetMinValue(short Value);
        /// <summary>
        /// Unlike the other setters, SetTimeInterval returns a short value, not a bool or nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        short SetTimeInterval(short sTimer);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        void SetTitle([MarshalAs(UnmanagedType.BStr)] string Title);
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUFT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        void SetUWT(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        void SetWFDisabled();
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateMouseShowValue();
    }
}
