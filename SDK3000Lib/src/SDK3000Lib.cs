/*
 * Exposes a COM control to .NET code through SDK3000Class, whose properties and methods are extern
 * and forward each call to the control by dispatch id. The control's two outgoing events reach
 * .NET through _DSDK3000Events_EventProvider. On the first subscription it finds the control's
 * connection point, then creates one _DSDK3000Events_SinkHelper per delegate, advises it and keeps
 * it in a list. The control calls the sink's DblClick or ShowClipboardPic method, and the sink
 * invokes the delegate it holds. The connection point and the sink list are shared by both events
 * and guarded by a lock on the provider; they are released together when the last sink is removed
 * and rebuilt by the next add call.
 */
namespace SDK3000Lib
{
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Hidden from the type library, and with no class interface, so COM sees only _DSDK3000Events.
    /// One instance exists per subscribed delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSDK3000Events_SinkHelper : _DSDK3000Events
    {
        /// <summary>
        /// Set by add_DblClick only after Advise has succeeded. remove_DblClick finds the sink by
        /// comparing this field with Equals, so any delegate equal to the stored one matches, not
        /// only the same instance.
        /// </summary>
        public _DSDK3000Events_DblClickEventHandler m_DblClickDelegate;
        /// <summary>
        /// Set by add_ShowClipboardPic in the same way. remove_ShowClipboardPic searches the list
        /// by this field.
        /// </summary>
        public _DSDK3000Events_ShowClipboardPicEventHandler m_ShowClipboardPicDelegate;
        /// <summary>
        /// Written by Advise through its out argument and passed back to Unadvise, so it identifies
        /// this sink's one connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The control calls this on the sink it was advised with, through the _DSDK3000Events
        /// interface.
        /// </summary>
        public void DblClick()
        {
            // A sink carries only one of the two delegates. The other stays null, so this check
            // makes the sink ignore events it was not created for.
            if (this.m_DblClickDelegate != null)
            {
                // The delegate runs synchronously inside the incoming COM call, so the control's
                // call returns only after every handler in the delegate has finished.
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Mirrors DblClick for the second event. Only sinks created by add_ShowClipboardPic hold a
        /// delegate here.
        /// </summary>
        public void ShowClipboardPic()
        {
            if (this.m_ShowClipboardPicDelegate != null)
            {
                // Runs synchronously inside the COM call, as in DblClick.
                this.m_ShowClipboardPicDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only the event provider creates sinks. The cookie stays
        /// 0 until Advise returns a real one.
        /// </summary>
        internal _DSDK3000Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            // Both delegate fields start null, and the add call that creates the sink fills
            // exactly one of them.
            this.m_DblClickDelegate = null;
            this.m_ShowClipboardPicDelegate = null;
        }
    }

    internal sealed partial class _DSDK3000Events_EventProvider : _DSDK3000Events_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init reads it each time the connection
        /// point has to be found again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only _DSDK3000Events_SinkHelper objects, cast back on reading. It is null before
        /// the first add and after the last sink is removed. It is non-null exactly while
        /// m_ConnectionPoint is non-null, because Init sets both and the remove methods clear both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here is the signal the add methods use to call Init. It covers both the
        /// state before the first subscription and the state after the last unsubscription.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods while they hold the lock. It gives the shared state a
        /// fresh connection point and an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // This is the IID of the source interface whose connection point the sinks are advised
            // on.
            Guid riid = new Guid(new byte[] { 0xf8, 0x91, 0xe1, 0x69, 130, 0xb8, 0xe8, 0x47, 0x86, 0xcb, 0xc4, 0x2d, 0x73, 0xe6, 0x46, 0x85 });
            // The IConnectionPointContainer declaration in ComTypes returns void, so a failed
            // HRESULT throws here. m_ConnectionPoint then stays null, and the next add call tries
            // Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            // Assigned only after FindConnectionPoint has returned, so a throwing lookup leaves
            // the provider in its unsubscribed state.
            m_ConnectionPoint = point;
            // A new, empty list matches the new connection point, which has no sinks advised on it
            // yet.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler to DblClick. If the handler is already subscribed, a second sink
        /// and a second cookie are created, so the control then invokes it twice per event.
        /// </summary>
        public void add_DblClick(_DSDK3000Events_DblClickEventHandler value)
        {
            // Add and remove lock the provider itself, so the sink list and the connection point
            // change together under one lock.
            lock (this)
            {
                // The connection point is looked up lazily on the first subscription, not in the
                // constructor, and again after the last sink has been removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // A fresh sink starts with cookie 0 and no delegate.
                _DSDK3000Events_SinkHelper sink = new _DSDK3000Events_SinkHelper();
                // Every delegate gets its own sink and its own Advise cookie, so removing one
                // handler never affects the others. The delegate is stored after Advise. An event
                // that arrives in between finds a null delegate and is dropped.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_DblClickDelegate = value;
                // This runs only when Advise returned normally. If Advise throws, the new sink is
                // never added, and the list and connection point are unchanged.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unsubscribes one handler from DblClick by a linear scan of the shared list. A handler
        /// that was never added, or a null value, matches no sink, so the call does nothing.
        /// </summary>
        public void remove_DblClick(_DSDK3000Events_DblClickEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, or every sink was removed, so removal
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count taken here includes sinks of both events, and the loop bound and
                    // the last-sink check below both use it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSDK3000Events_SinkHelper helper = (_DSDK3000Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks created for ShowClipboardPic hold a null DblClick delegate and are
                        // skipped. For example, with the list [DblClick sink for A,
                        // ShowClipboardPic sink for B], remove_DblClick(A) reads count 2 and
                        // matches at i = 0. It removes that sink and unadvises it, and the
                        // connection point stays because count is 2.
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                        {
                            // Only the first matching sink is removed and the loop stops at once,
                            // so the index shift from RemoveAt never matters. A handler added
                            // twice needs two remove calls.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The sink has already left the list at this point. If Unadvise
                            // throws, the exception leaves the lock, and the release below does
                            // not run for this call.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so this branch runs only when the
                            // removed sink was the last one of either event. The connection point
                            // is then released and the list set to null, so the next add call runs
                            // Init again.
                            if (count <= 1)
                            {
                                // This releases the runtime callable wrapper's reference to the
                                // connection point. The container kept in
                                // m_ConnectionPointContainer is not released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving right after RemoveAt keeps i and count from ever pointing
                            // past the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to ShowClipboardPic in the same way add_DblClick subscribes to DblClick. Both
        /// events share the one connection point and the one list, so whichever add call runs first
        /// calls Init.
        /// </summary>
        public void add_ShowClipboardPic(_DSDK3000Events_ShowClipboardPicEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DSDK3000Events_SinkHelper sink = new _DSDK3000Events_SinkHelper();
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                // As in add_DblClick, the delegate is stored after Advise, so an event that
                // arrives in between finds a null delegate and is dropped.
                sink.m_ShowClipboardPicDelegate = value;
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unsubscribes from ShowClipboardPic in the same way remove_DblClick unsubscribes from
        /// DblClick, removing at most one matching sink per call.
        /// </summary>
        public void remove_ShowClipboardPic(_DSDK3000Events_ShowClipboardPicEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSDK3000Events_SinkHelper helper = (_DSDK3000Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks created for DblClick hold a null here and are skipped.
                        if ((helper.m_ShowClipboardPicDelegate != null) && helper.m_ShowClipboardPicDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, if the list holds only one ShowClipboardPic sink, count
                            // is 1. Removing that sink releases the connection point and nulls the
                            // list. If a DblClick sink were also present, count would be 2 and
                            // both would stay.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the control object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DSDK3000Events_EventProvider(object container)
        {
            // Apart from the cast, the constructor makes no COM calls. The connection point is
            // found only when the first handler is added.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// This runs the cleanup in Finalize now. Finalize is a plain method that the garbage
        /// collector never runs, so GC.SuppressFinalize has nothing to stop here.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of interface names, and the double null ends
    /// it. ComImport with InternalCall members means each call goes through COM to the control.
    /// </summary>
    [Guid("A20F99E2-E241-43A8-A4B5-1ECBE40D507A"), ComSourceInterfaces("SDK3000Lib._DSDK3000Events\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComImport]
    public class SDK3000Class : _DSDK3000, SDK3000, _DSDK3000Events_Event
    {
        /// <summary>
        /// Each property uses one dispatch id for both the property and its get and set accessors,
        /// so reading and writing reach the same member of the control. Ids 1 to 10 (To*) and 11 to
        /// 20 (Do*) form two parallel sets, with the same names and types in the same order.
        /// </summary>
        [DispId(1)]
        public virtual extern int ToHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] set; }
        [DispId(2)]
        public virtual extern int ToWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }
        [DispId(3)]
        public virtual extern int ToWeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
        [DispId(4)]
        public virtual extern int ToSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] set; }
        [DispId(5)]
        public virtual extern bool ToItalic { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] set; }
        [DispId(6)]
        public virtual extern bool ToUnderline { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] set; }
        [DispId(7)]
        public virtual extern bool ToStrikeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] set; }
        /// <summary>
        /// The two colour properties of each set are uint, while the size, weight and spacing
        /// properties are int.
        /// </summary>
        [DispId(8)]
        public virtual extern uint ToBkColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] set; }
        [DispId(9)]
        public virtual extern uint ToTextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] set; }
        /// <summary>
        /// ToFaceName and DoFaceName are the only string properties in the two sets. Unlike the
        /// method parameters below, they carry no LPStr marshalling attribute.
        /// </summary>
        [DispId(10)]
        public virtual extern string ToFaceName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] set; }
        [DispId(11)]
        public virtual extern int DoHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] set; }
        [DispId(12)]
        public virtual extern int DoWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] set; }
        [DispId(13)]
        public virtual extern int DoWeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] set; }
        [DispId(14)]
        public virtual extern int DoSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] set; }
        [DispId(15)]
        public virtual extern bool DoItalic { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] set; }
        [DispId(16)]
        public virtual extern bool DoUnderline { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] set; }
        [DispId(17)]
        public virtual extern bool DoStrikeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] set; }
        [DispId(18)]
        public virtual extern uint DoBkColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] set; }
        [DispId(19)]
        public virtual extern uint DoTextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)] set; }
        [DispId(20)]
        public virtual extern string DoFaceName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] set; }
        /// <summary>
        /// Ids 21 to 25 and 26 to 29 extend the two sets with Show, Left, Top and Transparent. Only
        /// the To set adds a text property (ToText, id 25).
        /// </summary>
        [DispId(21)]
        public virtual extern bool ToShow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] set; }
        [DispId(22)]
        public virtual extern int ToLeft { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] set; }
        [DispId(23)]
        public virtual extern int ToTop { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)] set; }
        [DispId(24)]
        public virtual extern bool ToTransparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)] set; }
        [DispId(25)]
        public virtual extern string ToText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)] set; }
        [DispId(26)]
        public virtual extern bool DoShow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)] set; }
        [DispId(27)]
        public virtual extern int DoLeft { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)] set; }
        [DispId(28)]
        public virtual extern int DoTop { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)] set; }
        [DispId(29)]
        public virtual extern bool DoTransparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)] set; }
        /// <summary>
        /// Ids 30 to 37 are properties without the To or Do prefix. All but the last are int, and
        /// FastSwitchSource is bool.
        /// </summary>
        [DispId(30)]
        public virtual extern int Brightness { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)] set; }
        [DispId(31)]
        public virtual extern int Contrast { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)] set; }
        [DispId(32)]
        public virtual extern int Hue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)] set; }
        [DispId(33)]
        public virtual extern int Saturation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)] set; }
        [DispId(34)]
        public virtual extern int Sharpness { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)] set; }
        [DispId(35)]
        public virtual extern int FrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(35)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(35)] set; }
        [DispId(36)]
        public virtual extern int VideoSource { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(36)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(36)] set; }
        [DispId(37)]
        public virtual extern bool FastSwitchSource { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(37)] set; }
        /// <summary>
        /// The two events match the sink's two parameterless methods. The sink invokes each
        /// delegate with no arguments, so these handler types take none.
        /// </summary>
        public virtual extern event _DSDK3000Events_DblClickEventHandler DblClick;
        public virtual extern event _DSDK3000Events_ShowClipboardPicEventHandler ShowClipboardPic;
        /// <summary>
        /// DispIds run in order from 38 to 0x4e (78); for example, 0x33 is 51, which follows 50.
        /// With PreserveSig the native bool is returned as the result and is not turned into an
        /// exception.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool Connect(int nCards, bool bOverlay, int cx, int cy);
        /// <summary>
        /// Like Connect, this returns the control's bool result directly because of PreserveSig.
        /// </summary>
        [PreserveSig, DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Disconnect();
        /// <summary>
        /// LPStr marshals the file name as an ANSI string. Characters outside the current ANSI code
        /// page do not reach the control unchanged.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool StartCapture([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nTime);
        /// <summary>
        /// StartCapture takes a file name and an int time value. StopCapture takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(41), PreserveSig]
        public virtual extern bool StopCapture();
        /// <summary>
        /// Run, Pause and Stop take no arguments, and each returns only the control's success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(42)]
        public virtual extern bool Run();
        [DispId(43), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Pause();
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool Stop();
        /// <summary>
        /// Every LPStr string parameter in this class, including this file name, is subject to the
        /// same ANSI limit as StartCapture. SaveImageToJpg adds nQuality before the same count and
        /// flag arguments.
        /// </summary>
        [DispId(45), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveImageToBmp([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nCapCount, bool bCapFast);
        [DispId(46), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SaveImageToJpg([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nQuality, int nCapCount, bool bCapFast);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(47)]
        public virtual extern bool UpdateTextOsd();
        [DispId(48), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UpdateDateTimeOsd();
        /// <summary>
        /// The value comes back through the ref int, separately from the bool return, so a caller
        /// has to pass in a variable to receive it.
        /// </summary>
        [DispId(49), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetVideoCompressorCount(ref int pnCompNum);
        /// <summary>
        /// The compressor name comes back through a ref string that is marshalled as LPStr.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetOneVideoCompressor(int nIndex, [MarshalAs(UnmanagedType.LPStr)] ref string bstrComp);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern bool GetCurVideoCompressor(ref int pnCurComp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x34)]
        public virtual extern bool SetCurVideoCompressor(int nComp);
        /// <summary>
        /// GetCardCount follows the same pattern, returning its count through the ref argument and
        /// its success flag as the bool result.
        /// </summary>
        [DispId(0x35), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetCardCount(ref int pnDev);
        /// <summary>
        /// The region is given as x, y, cx and cy. SaveRangeToJpg inserts nQuality between the file
        /// name and these four values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x36)]
        public virtual extern bool SaveRangeToBmp([MarshalAs(UnmanagedType.LPStr)] string szFileName, int x, int y, int cx, int cy);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SaveRangeToJpg([MarshalAs(UnmanagedType.LPStr)] string szFileName, int nQuality, int x, int y, int cx, int cy);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetFullScreen(bool bFull);
        /// <summary>
        /// ReadE2C and WriteE2C address data by the same nSubAddr parameter. The read returns its
        /// value through ref pnData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39), PreserveSig]
        public virtual extern bool ReadE2C(int nSubAddr, ref int pnData);
        [DispId(0x3a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WriteE2C(int nSubAddr, int nData);
        [DispId(0x3b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IOAlertOut(bool bHighLevel);
        /// <summary>
        /// Every callback parameter in this class is declared as a plain int, so marshalling passes
        /// the value through unchanged, as a number.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool InitIOAlertIn(int procCallBack);
        [DispId(0x3d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StartIOAlertIn(bool bHigh);
        [PreserveSig, DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopIOAlertIn();
        /// <summary>
        /// The area map is passed as an LPStr string together with an explicit size, nSizeOfMap,
        /// and is followed by an int persist time and an int callback.
        /// </summary>
        [DispId(0x3f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EnableMotionDetect([MarshalAs(UnmanagedType.LPStr)] string pAreaMap, int nSizeOfMap, int nPersistTime, int procCallBack);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        public virtual extern bool DisableMotionDetect();
        /// <summary>
        /// The dialog is chosen by an int id, and its caption is an LPStr string.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool DisplayPropertyDialogs(int id, [MarshalAs(UnmanagedType.LPStr)] string szCaption);
        /// <summary>
        /// This is the only method here that returns an int value directly and not a success flag.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GetCurCard();
        [PreserveSig, DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetVideoStandard(ref int pVideoStandard);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x44)]
        public virtual extern bool DisableCapSourceStream();
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool EnableCapSourceStream(int nVideoFieldType, int procCallBack);
        /// <summary>
        /// Id 70 is written in decimal but continues the sequence, between 0x45 (69) and 0x47 (71).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70), PreserveSig]
        public virtual extern bool GetVideoFieldFrq(ref int pnFieldFrequency);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x47)]
        public virtual extern bool UpdateVideoRect();
        [PreserveSig, DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetAudioCaptureDevCount(ref int pnAudioDevNum);
        /// <summary>
        /// Mirrors GetOneVideoCompressor: an index goes in, and an LPStr name comes back through
        /// the ref string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49), PreserveSig]
        public virtual extern bool GetOneAudioCaptureDev(int nIndex, [MarshalAs(UnmanagedType.LPStr)] ref string bstrAudioDev);
        /// <summary>
        /// The audio compressor can be selected by name (LPStr) here or by index through
        /// SetCurrentAudioCompressorNum.
        /// </summary>
        [DispId(0x4a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetCurrentAudioCompressorName([MarshalAs(UnmanagedType.LPStr)] string strAudDevName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x4b)]
        public virtual extern bool SetCurrentAudioCompressorNum(int nAudDevIndex);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)]
        public virtual extern bool CopyToClipBoard();
        /// <summary>
        /// This takes an on/off flag and an int callback in the same form as the other callback
        /// parameters.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool EnablePicMessage(bool bPicMessage, int ProcPicMessage);
        [DispId(0x4e), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsOverlay();
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX used by ActiveX controls.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void AboutBox();
    }
}
