/*
 * Declares the managed view of a COM control so that .NET code can drive it by late binding.
 * _DSDK3000 lists the control's properties and methods, _DSDK3000Events lists the events it
 * raises, and the two delegates with no arguments give those events a .NET shape. SDK3000 joins
 * the method interface with _DSDK3000Events_Event, so one reference can both call the control and
 * take event handlers. Each member is reached through IDispatch by its DispId, so the numbers, not
 * the order of declaration, tie each member to the control. No state is kept on the managed side;
 * it all lives in the COM object.
 */
namespace SDK3000Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch sends every call through IDispatch::Invoke with the member's DispId, so
    /// renumbering a DispId would reach a different member of the control, or none. FHidden keeps
    /// this interface out of type browsers.
    /// </summary>
    [ComImport, 
    Guid("8C228E93-79DA-48D1-B4BF-C11836F00200"), 
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DSDK3000
    {
        /// <summary>
        /// The properties keep the DispIds 1 to 37 that AxSDK3000 gives them. The four colours are
        /// OLE colours (0x00BBGGRR).
        /// </summary>
        [DispId(1)]
        int ToHeight { get; set; }
        [DispId(2)]
        int ToWidth { get; set; }
        [DispId(3)]
        int ToWeight { get; set; }
        [DispId(4)]
        int ToSpacing { get; set; }
        [DispId(5)]
        bool ToItalic { get; set; }
        [DispId(6)]
        bool ToUnderline { get; set; }
        [DispId(7)]
        bool ToStrikeOut { get; set; }
        [DispId(8)]
        uint ToBkColor { get; set; }
        [DispId(9)]
        uint ToTextColor { get; set; }
        [DispId(10)]
        string ToFaceName { get; set; }
        [DispId(11)]
        int DoHeight { get; set; }
        [DispId(12)]
        int DoWidth { get; set; }
        [DispId(13)]
        int DoWeight { get; set; }
        [DispId(14)]
        int DoSpacing { get; set; }
        [DispId(15)]
        bool DoItalic { get; set; }
        [DispId(16)]
        bool DoUnderline { get; set; }
        [DispId(17)]
        bool DoStrikeOut { get; set; }
        [DispId(18)]
        uint DoBkColor { get; set; }
        [DispId(19)]
        uint DoTextColor { get; set; }
        [DispId(20)]
        string DoFaceName { get; set; }
        /// <summary>
        /// ToShow, ToLeft, ToTop, ToTransparent and ToText take DispIds 21 to 25, apart from the To
        /// font group at 1 to 10. The Do group is split the same way, at 11 to 20 and 26 to 29.
        /// </summary>
        [DispId(21)]
        bool ToShow { get; set; }
        [DispId(22)]
        int ToLeft { get; set; }
        [DispId(23)]
        int ToTop { get; set; }
        [DispId(24)]
        bool ToTransparent { get; set; }
        [DispId(25)]
        string ToText { get; set; }
        [DispId(26)]
        bool DoShow { get; set; }
        [DispId(27)]
        int DoLeft { get; set; }
        [DispId(28)]
        int DoTop { get; set; }
        [DispId(29)]
        bool DoTransparent { get; set; }
        /// <summary>
        /// Brightness through FastSwitchSource take DispIds 30 to 37 and are plain int or bool
        /// values. No range is declared here, so any bounds check is left to the control.
        /// </summary>
        [DispId(30)]
        int Brightness { get; set; }
        [DispId(31)]
        int Contrast { get; set; }
        [DispId(32)]
        int Hue { get; set; }
        [DispId(33)]
        int Saturation { get; set; }
        [DispId(34)]
        int Sharpness { get; set; }
        [DispId(35)]
        int FrameRate { get; set; }
        [DispId(36)]
        int VideoSource { get; set; }
        [DispId(37)]
        bool FastSwitchSource { get; set; }
        /// <summary>
        /// The method DispIds continue from 38 (0x26) up to 78 (0x4e), written partly in hex and
        /// partly in decimal. For example, 40 and 0x28 are the same number, so a new member must
        /// take an unused value such as 79, in either form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        bool Connect(int nCards, bool bOverlay, int cx, int cy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        bool Disconnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        bool StartCapture([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        bool StopCapture();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        bool Run();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool Pause();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        bool Stop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        bool SaveImageToBmp([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nCapCount, bool bCapFast);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        bool SaveImageToJpg([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nQuality, int nCapCount, bool bCapFast);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        bool UpdateTextOsd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        bool UpdateDateTimeOsd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        bool GetVideoCompressorCount(ref int pnCompNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        bool GetOneVideoCompressor(int nIndex, [MarshalAs(UnmanagedType.LPStr)] ref string bstrComp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        bool GetCurVideoCompressor(ref int pnCurComp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        bool SetCurVideoCompressor(int nComp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        bool GetCardCount(ref int pnDev);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        bool SaveRangeToBmp([MarshalAs(UnmanagedType.LPStr)] string szFileName, int x, int y, int cx, int cy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        bool SaveRangeToJpg([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nQuality, int x, int y, int cx, int cy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        bool SetFullScreen(bool bFull);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        bool ReadE2C(int nSubAddr, ref int pnData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        bool WriteE2C(int nSubAddr, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        bool IOAlertOut(bool bHighLevel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        bool InitIOAlertIn(int procCallBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        bool StartIOAlertIn(bool bHigh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        bool StopIOAlertIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        bool EnableMotionDetect([MarshalAs(UnmanagedType.LPStr)] string pAreaMap, int nSizeOfMap, int nPersistTime, int procCallBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        bool DisableMotionDetect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        bool DisplayPropertyDialogs(int id, [MarshalAs(UnmanagedType.LPStr)] string szCaption);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        int GetCurCard();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        bool GetVideoStandard(ref int pVideoStandard);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        bool DisableCapSourceStream();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        bool EnableCapSourceStream(int nVideoFieldType, int procCallBack);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        bool GetVideoFieldFrq(ref int pnFieldFrequency);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UpdateVideoRect();
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetAudioCaptureDevCount(ref int pnAudioDevNum);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetOneAudioCaptureDev(int nIndex, [MarshalAs(UnmanagedType.LPStr)] ref string bstrAudioDev);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        bool SetCurrentAudioCompressorName([MarshalAs(UnmanagedType.LPStr)] string strAudDevName);
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetCurrentAudioCompressorNum(int nAudDevIndex);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CopyToClipBoard();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        bool EnablePicMessage(bool bPicMessage, int ProcPicMessage);
        [DispId(0x4e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsOverlay();
        /// <summary>
        /// -552 is the standard OLE DispId for AboutBox. Its void return means the caller gets
        /// nothing back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// This is the control's source interface: the control calls these members through IDispatch
    /// when it raises an event, and the event provider turns each call into the matching .NET
    /// event.
    /// </summary>
    [ComImport, 
    TypeLibType(TypeLibTypeFlags.FDispatchable), 
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
    Guid("69E191F8-B882-47E8-86CB-C42D73E64685")]
    public interface _DSDK3000Events
    {
        /// <summary>
        /// -601 is the standard OLE DispId for the stock DblClick event, while ShowClipboardPic
        /// below uses the control's own DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ShowClipboardPic();
    }

    /// <summary>
    /// Takes no arguments, matching DblClick in _DSDK3000Events. ComVisible(false) keeps it out of
    /// any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSDK3000Events_DblClickEventHandler();

    /// <summary>
    /// Also takes no arguments, matching ShowClipboardPic, so a handler learns only that the event
    /// fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSDK3000Events_ShowClipboardPicEventHandler();

    /// <summary>
    /// The coclass interface: a client writes new SDK3000() and gets an SDK3000Class.
    /// </summary>
    [ComImport, Guid("8C228E93-79DA-48D1-B4BF-C11836F00200"), CoClass(typeof(SDK3000Class))]
    public interface SDK3000 : _DSDK3000, _DSDK3000Events_Event
    {
    }

    /// <summary>
    /// The managed side of _DSDK3000Events. The runtime creates the event provider named here when
    /// a client subscribes on the COM object.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DSDK3000Events), typeof(_DSDK3000Events_EventProvider))]
    public interface _DSDK3000Events_Event
    {
        /// <summary>
        /// Handlers added here run when the control fires DispId -601. SDK3000 inherits this
        /// interface, so a client can subscribe through an SDK3000 reference.
        /// </summary>
        event _DSDK3000Events_DblClickEventHandler DblClick;
        /// <summary>
        /// Handlers added here run when the control fires DispId 1 on its source interface.
        /// </summary>
        event _DSDK3000Events_ShowClipboardPicEventHandler ShowClipboardPic;
    }
}
