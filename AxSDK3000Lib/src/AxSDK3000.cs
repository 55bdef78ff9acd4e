/*
 * Hosts a COM control, identified by a fixed CLSID, as a Windows Forms control by deriving from
 * AxHost and forwarding its properties, methods and events to the COM interface obtained at
 * runtime. AxHost drives the lifecycle: once the native object exists it calls AttachInterfaces,
 * which casts that object to SDK3000Lib._DSDK3000 and stores it in ocx; CreateSink then connects
 * to the control's event connection point, and DetachSink drops that connection. Every public
 * member first checks ocx and throws AxHost.InvalidActiveXStateException while it is null, so
 * nothing reaches the control before it is created or after the cast failed. Arguments and results
 * pass through unchanged and are not validated here, except colors, which are converted between
 * System.Drawing.Color and OLE color values. The two .NET events, DblClick and ShowClipboardPic,
 * are raised only through the internal RaiseOn methods at the end of the class.
 */
namespace AxSDK3000Lib {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the forms designer wire ShowClipboardPic when the control is
    /// double-clicked on a form, DesignTimeVisible lets the control appear on the design surface,
    /// and the Clsid attribute tells AxHost which COM class this wrapper stands for; it carries the
    /// same GUID as the string given to the base constructor, and the two have to agree.
    /// </summary>
    [DefaultEvent("ShowClipboardPic")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{a20f99e2-e241-43a8-a4b5-1ecbe40d507a}")]
    public class AxSDK3000 : AxHost {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, and every property getter, setter and method below tests it before forwarding
        /// anything.
        /// </summary>
        private SDK3000Lib._DSDK3000 ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; storing it in a field keeps it
        /// reachable from this control for as long as the connection exists.
        /// </summary>
        private AxSDK3000EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when CreateSink hooks the control's event interface, and the object
        /// DetachSink disconnects. It remains null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the CLSID, without braces, to AxHost, which creates the COM object later when the
        /// control is actually brought up; no COM call happens here, so ocx is still null right
        /// after construction.
        /// </summary>
        public AxSDK3000() : base("a20f99e2-e241-43a8-a4b5-1ecbe40d507a") {
            // Registers AboutBox as the handler AxHost uses for its about-box request. Because
            // AboutBox throws while ocx is null, the box can only be shown once the control is
            // live.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Hidden keeps the designer from saving this value into form code, and DispId gives the
        /// COM dispatch identifier of the matching member. Every property below has the same
        /// guard-then-forward body, differing only in name, type and DispId.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual int Brightness {
            // Getter throws InvalidActiveXStateException tagged with the member name and
            // PropertyGet while ocx is null; otherwise it returns the control's current value as
            // is.
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Brightness), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Brightness;
            }
            // Setter uses PropertySet in the exception, so a caller can tell which direction
            // failed; the int is forwarded with no range enforced on this side.
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Brightness), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Brightness = value;
            }
        }

        /// <summary>
        /// Same pattern as Brightness under DispId 31; the exception carries the name Contrast,
        /// which points a failure back to this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual int Contrast {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Contrast), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Contrast;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Contrast), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Contrast = value;
            }
        }

        /// <summary>
        /// Attribute order here differs from neighbouring properties, which has no effect, since
        /// attributes are unordered metadata.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Hue {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Hue), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Hue;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Hue), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Hue = value;
            }
        }

        /// <summary>
        /// Virtual like every member of this class, so a subclass can override it to validate or
        /// cache a value before delegating to the base implementation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual int Saturation {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Saturation), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Saturation;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Saturation), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Saturation = value;
            }
        }

        /// <summary>
        /// Plain int passed both ways without conversion, under DispId 34.
        /// </summary>
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Sharpness {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Sharpness), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Sharpness;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(Sharpness), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Sharpness = value;
            }
        }

        /// <summary>
        /// Units and accepted values of this int are defined by the control; nothing here
        /// interprets them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(35)]
        public virtual int FrameRate {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(FrameRate), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.FrameRate;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(FrameRate), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.FrameRate = value;
            }
        }

        /// <summary>
        /// Forwarded as a raw int; no enumeration is defined for its values in this class.
        /// </summary>
        [DispId(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoSource {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(VideoSource), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.VideoSource;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(VideoSource), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.VideoSource = value;
            }
        }

        /// <summary>
        /// DispIds 1 to 29 hold two parallel groups of properties: each To member with DispId 1 to
        /// 10 has a Do member with the same suffix ten higher (ToHeight 1 and DoHeight 11,
        /// ToFaceName 10 and DoFaceName 20), ToShow, ToLeft, ToTop and ToTransparent (21 to 24)
        /// pair with DoShow to DoTransparent (26 to 29), and ToText (25) has no Do partner.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual int ToHeight {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToHeight), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToHeight;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToHeight), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToHeight = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged; no relation to ToHeight is checked here.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ToWidth {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToWidth), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToWidth;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToWidth), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToWidth = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged under DispId 3.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual int ToWeight {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToWeight), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToWeight;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToWeight), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToWeight = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged under DispId 4.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ToSpacing {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToSpacing), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToSpacing;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToSpacing), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToSpacing = value;
            }
        }

        /// <summary>
        /// Bool flag forwarded both ways; DispId 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool ToItalic {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToItalic), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToItalic;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToItalic), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToItalic = value;
            }
        }

        /// <summary>
        /// Bool flag forwarded both ways; DispId 6.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ToUnderline {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToUnderline), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToUnderline;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToUnderline), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToUnderline = value;
            }
        }

        /// <summary>
        /// Bool flag forwarded both ways; DispId 7.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ToStrikeOut {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToStrikeOut), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToStrikeOut;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToStrikeOut), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToStrikeOut = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side of this property is an unsigned 32-bit value,
        /// while the .NET side exposes a Color, so both accessors convert.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        [ComAliasName("System.UInt32")]
        public virtual Color ToBkColor {
            // GetColorFromOleColor turns the OLE value into a Color; for example 0x000000FF, red
            // in the low byte, comes back with R=255, G=0, B=0.
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToBkColor), AxHost.ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(this.ocx.ToBkColor);
            }
            // GetOleColorFromColor packs the color as 0x00BBGGRR, so Color.Red is sent as
            // 0x000000FF and Color.Blue as 0x00FF0000. Alpha has no place in that value and is
            // dropped, and a system color such as SystemColors.Window is sent as a system-color
            // reference (0x80000005) rather than as its current RGB.
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToBkColor), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToBkColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Converted both ways exactly like ToBkColor, under DispId 9.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color ToTextColor {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTextColor), AxHost.ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(this.ocx.ToTextColor);
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTextColor), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToTextColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// String forwarded as given; a null is not replaced by an empty string before it goes to
        /// COM.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual string ToFaceName {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToFaceName), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToFaceName;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToFaceName), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToFaceName = value;
            }
        }

        /// <summary>
        /// Partner of ToHeight in the Do group, DispId 11; int forwarded unchanged.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DoHeight {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoHeight), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoHeight;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoHeight), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoHeight = value;
            }
        }

        /// <summary>
        /// Partner of ToWidth, DispId 12.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual int DoWidth {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoWidth), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoWidth;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoWidth), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoWidth = value;
            }
        }

        /// <summary>
        /// Partner of ToWeight, DispId 13.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DoWeight {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoWeight), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoWeight;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoWeight), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoWeight = value;
            }
        }

        /// <summary>
        /// Partner of ToSpacing, DispId 14.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual int DoSpacing {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoSpacing), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoSpacing;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoSpacing), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoSpacing = value;
            }
        }

        /// <summary>
        /// Partner of ToItalic, DispId 15.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoItalic {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoItalic), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoItalic;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoItalic), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoItalic = value;
            }
        }

        /// <summary>
        /// Partner of ToUnderline, DispId 16.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoUnderline {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoUnderline), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoUnderline;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoUnderline), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoUnderline = value;
            }
        }

        /// <summary>
        /// Partner of ToStrikeOut, DispId 17.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoStrikeOut {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoStrikeOut), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoStrikeOut;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoStrikeOut), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoStrikeOut = value;
            }
        }

        /// <summary>
        /// Same OLE color conversion as ToBkColor in both accessors, DispId 18.
        /// </summary>
        [DispId(18)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color DoBkColor {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoBkColor), AxHost.ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(this.ocx.DoBkColor);
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoBkColor), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoBkColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Same OLE color conversion as ToTextColor in both accessors, DispId 19.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color DoTextColor {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTextColor), AxHost.ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(this.ocx.DoTextColor);
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTextColor), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoTextColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Partner of ToFaceName, DispId 20; string forwarded as given.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DoFaceName {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoFaceName), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoFaceName;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoFaceName), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoFaceName = value;
            }
        }

        /// <summary>
        /// Bool flag under DispId 21, the first of the four To members paired with DoShow to
        /// DoTransparent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual bool ToShow {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToShow), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToShow;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToShow), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToShow = value;
            }
        }

        /// <summary>
        /// Int coordinate value forwarded unchanged, DispId 22.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ToLeft {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToLeft), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToLeft;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToLeft), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToLeft = value;
            }
        }

        /// <summary>
        /// Int value forwarded unchanged, DispId 23.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ToTop {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTop), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToTop;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTop), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToTop = value;
            }
        }

        /// <summary>
        /// Bool flag, DispId 24.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ToTransparent {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTransparent), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToTransparent;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToTransparent), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToTransparent = value;
            }
        }

        /// <summary>
        /// String under DispId 25, the only To member without a Do counterpart.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ToText {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToText), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.ToText;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(ToText), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.ToText = value;
            }
        }

        /// <summary>
        /// Partner of ToShow, DispId 26.
        /// </summary>
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoShow {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoShow), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoShow;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoShow), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoShow = value;
            }
        }

        /// <summary>
        /// Partner of ToLeft, DispId 27.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual int DoLeft {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoLeft), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoLeft;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoLeft), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoLeft = value;
            }
        }

        /// <summary>
        /// Partner of ToTop, DispId 28.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DoTop {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTop), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoTop;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTop), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoTop = value;
            }
        }

        /// <summary>
        /// Partner of ToTransparent, DispId 29.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual bool DoTransparent {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTransparent), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.DoTransparent;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(DoTransparent), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.DoTransparent = value;
            }
        }

        /// <summary>
        /// DispId 37 follows VideoSource at 36; bool flag forwarded both ways.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FastSwitchSource {
            get {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(FastSwitchSource), AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.FastSwitchSource;
            }
            set {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException(nameof(FastSwitchSource), AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.FastSwitchSource = value;
            }
        }

        /// <summary>
        /// Raised only by RaiseOnDblClick; handlers receive the sender and arguments passed there,
        /// which need not be this control.
        /// </summary>
        public event EventHandler DblClick;

        /// <summary>
        /// The designer's default event for this control; raised only by RaiseOnShowClipboardPic.
        /// </summary>
        public event EventHandler ShowClipboardPic;

        /// <summary>
        /// Methods use ActiveXInvokeKind.MethodInvoke in their exception. Since AxHost creates the
        /// COM object lazily, calling Connect straight after the constructor, before the control is
        /// brought up, throws instead of returning false; the bool returned is the control's own
        /// result for the four forwarded arguments.
        /// </summary>
        public virtual bool Connect(int nCards, bool bOverlay, int cx, int cy) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(Connect), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.Connect(nCards, bOverlay, cx, cy);
        }

        /// <summary>
        /// Single forwarded call; this class keeps no record of whether Connect was called first.
        /// </summary>
        public virtual bool Disconnect() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(Disconnect), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.Disconnect();
        }

        /// <summary>
        /// File name and nTime go through unchanged; no path, extension or existence check is made
        /// here.
        /// </summary>
        public virtual bool StartCapture(string szFileName, int nTime) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(StartCapture), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.StartCapture(szFileName, nTime);
        }

        /// <summary>
        /// Forwarded call; capture state lives only in the control.
        /// </summary>
        public virtual bool StopCapture() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(StopCapture), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.StopCapture();
        }

        /// <summary>
        /// Run, Pause and Stop are each a single forwarded call, and no state about which was
        /// called last is kept here, so any order they require is enforced, if at all, by the
        /// control.
        /// </summary>
        public virtual bool Run() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(Run), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.Run();
        }

        /// <summary>
        /// Forwarded call, same guard as Run.
        /// </summary>
        public virtual bool Pause() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(Pause), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.Pause();
        }

        /// <summary>
        /// Forwarded call, same guard as Run.
        /// </summary>
        public virtual bool Stop() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(Stop), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.Stop();
        }

        /// <summary>
        /// All three arguments pass through unchanged; the bool comes from the control.
        /// </summary>
        public virtual bool SaveImageToBmp(string szFileName, int nCapCount, bool bCapFast) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToBmp), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SaveImageToBmp(szFileName, nCapCount, bCapFast);
        }

        /// <summary>
        /// nQuality sits between the file name and nCapCount and is forwarded without a range
        /// check.
        /// </summary>
        public virtual bool SaveImageToJpg(string szFileName, int nQuality, int nCapCount, bool bCapFast) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SaveImageToJpg), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SaveImageToJpg(szFileName, nQuality, nCapCount, bCapFast);
        }

        /// <summary>
        /// Takes no arguments, so it acts only on state the control already holds; the bool result
        /// is the control's.
        /// </summary>
        public virtual bool UpdateTextOsd() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(UpdateTextOsd), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.UpdateTextOsd();
        }

        /// <summary>
        /// Parameterless forwarded call, like UpdateTextOsd.
        /// </summary>
        public virtual bool UpdateDateTimeOsd() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(UpdateDateTimeOsd), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.UpdateDateTimeOsd();
        }

        /// <summary>
        /// The output arrives through the ref int, which the control writes into the caller's
        /// variable; the bool return is a separate result and is not the output value.
        /// </summary>
        public virtual bool GetVideoCompressorCount(ref int pnCompNum) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetVideoCompressorCount), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetVideoCompressorCount(ref pnCompNum);
        }

        /// <summary>
        /// The ref string is marshalled in and out, so the caller's variable is replaced by
        /// whatever the control writes; nIndex is forwarded without bounds checks.
        /// </summary>
        public virtual bool GetOneVideoCompressor(int nIndex, ref string bstrComp) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetOneVideoCompressor), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetOneVideoCompressor(nIndex, ref bstrComp);
        }

        /// <summary>
        /// Output comes back through the ref int, the bool being a separate result.
        /// </summary>
        public virtual bool GetCurVideoCompressor(ref int pnCurComp) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetCurVideoCompressor), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetCurVideoCompressor(ref pnCurComp);
        }

        /// <summary>
        /// nComp is forwarded without checking it against any count read earlier.
        /// </summary>
        public virtual bool SetCurVideoCompressor(int nComp) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SetCurVideoCompressor), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetCurVideoCompressor(nComp);
        }

        /// <summary>
        /// Output comes back through the ref int into the caller's variable.
        /// </summary>
        public virtual bool GetCardCount(ref int pnDev) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetCardCount), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetCardCount(ref pnDev);
        }

        /// <summary>
        /// Region arguments go in the order x, y, cx, cy after the file name; for example
        /// SaveRangeToBmp("a.bmp", 0, 0, 320, 240).
        /// </summary>
        public virtual bool SaveRangeToBmp(string szFileName, int x, int y, int cx, int cy) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SaveRangeToBmp), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SaveRangeToBmp(szFileName, x, y, cx, cy);
        }

        /// <summary>
        /// Same region arguments as SaveRangeToBmp with nQuality inserted after the file name, so
        /// the matching call is SaveRangeToJpg("a.jpg", 80, 0, 0, 320, 240).
        /// </summary>
        public virtual bool SaveRangeToJpg(string szFileName, int nQuality, int x, int y, int cx, int cy) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SaveRangeToJpg), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SaveRangeToJpg(szFileName, nQuality, x, y, cx, cy);
        }

        /// <summary>
        /// Forwards the bool unchanged; whether the window actually changes is up to the control.
        /// </summary>
        public virtual bool SetFullScreen(bool bFull) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SetFullScreen), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetFullScreen(bFull);
        }

        /// <summary>
        /// Guard and throw are on one line here but behave exactly like the other methods; the
        /// value read comes back through the ref int.
        /// </summary>
        public virtual bool ReadE2C(int nSubAddr, ref int pnData) {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException(nameof(ReadE2C), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ReadE2C(nSubAddr, ref pnData);
        }

        /// <summary>
        /// Both ints forwarded unchanged, same compact guard as ReadE2C.
        /// </summary>
        public virtual bool WriteE2C(int nSubAddr, int nData) {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException(nameof(WriteE2C), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.WriteE2C(nSubAddr, nData);
        }

        /// <summary>
        /// Forwards the bool unchanged under the standard guard.
        /// </summary>
        public virtual bool IOAlertOut(bool bHighLevel) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(IOAlertOut), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IOAlertOut(bHighLevel);
        }

        /// <summary>
        /// procCallBack is passed through as a 32-bit int; this class does not interpret or keep
        /// it.
        /// </summary>
        public virtual bool InitIOAlertIn(int procCallBack) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(InitIOAlertIn), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.InitIOAlertIn(procCallBack);
        }

        /// <summary>
        /// Forwards the bool unchanged under the standard guard.
        /// </summary>
        public virtual bool StartIOAlertIn(bool bHigh) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(StartIOAlertIn), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.StartIOAlertIn(bHigh);
        }

        /// <summary>
        /// Parameterless forwarded call.
        /// </summary>
        public virtual bool StopIOAlertIn() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(StopIOAlertIn), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.StopIOAlertIn();
        }

        /// <summary>
        /// pAreaMap and nSizeOfMap are forwarded separately and no agreement between the string's
        /// length and the size is enforced here; procCallBack again goes through as a plain int.
        /// </summary>
        public virtual bool EnableMotionDetect(string pAreaMap, int nSizeOfMap, int nPersistTime, int procCallBack) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(EnableMotionDetect), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.EnableMotionDetect(pAreaMap, nSizeOfMap, nPersistTime, procCallBack);
        }

        /// <summary>
        /// Parameterless forwarded call.
        /// </summary>
        public virtual bool DisableMotionDetect() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(DisableMotionDetect), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DisableMotionDetect();
        }

        /// <summary>
        /// Both arguments forwarded unchanged; any dialog appears from inside the control.
        /// </summary>
        public virtual bool DisplayPropertyDialogs(int id, string szCaption) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(DisplayPropertyDialogs), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DisplayPropertyDialogs(id, szCaption);
        }

        /// <summary>
        /// Unlike the ref-style getters, this returns the int directly as its result.
        /// </summary>
        public virtual int GetCurCard() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetCurCard), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetCurCard();
        }

        /// <summary>
        /// Output comes back through the ref int into the caller's variable.
        /// </summary>
        public virtual bool GetVideoStandard(ref int pVideoStandard) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetVideoStandard), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetVideoStandard(ref pVideoStandard);
        }

        /// <summary>
        /// Parameterless forwarded call.
        /// </summary>
        public virtual bool DisableCapSourceStream() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(DisableCapSourceStream), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DisableCapSourceStream();
        }

        /// <summary>
        /// Both ints forwarded unchanged, procCallBack as a plain int.
        /// </summary>
        public virtual bool EnableCapSourceStream(int nVideoFieldType, int procCallBack) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(EnableCapSourceStream), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.EnableCapSourceStream(nVideoFieldType, procCallBack);
        }

        /// <summary>
        /// Output comes back through the ref int into the caller's variable.
        /// </summary>
        public virtual bool GetVideoFieldFrq(ref int pnFieldFrequency) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetVideoFieldFrq), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetVideoFieldFrq(ref pnFieldFrequency);
        }

        /// <summary>
        /// Parameterless forwarded call.
        /// </summary>
        public virtual bool UpdateVideoRect() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(UpdateVideoRect), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.UpdateVideoRect();
        }

        /// <summary>
        /// Output comes back through the ref int into the caller's variable.
        /// </summary>
        public virtual bool GetAudioCaptureDevCount(ref int pnAudioDevNum) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetAudioCaptureDevCount), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetAudioCaptureDevCount(ref pnAudioDevNum);
        }

        /// <summary>
        /// nIndex is forwarded unchecked, and the ref string is overwritten with whatever the
        /// control returns.
        /// </summary>
        public virtual bool GetOneAudioCaptureDev(int nIndex, ref string bstrAudioDev) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(GetOneAudioCaptureDev), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetOneAudioCaptureDev(nIndex, ref bstrAudioDev);
        }

        /// <summary>
        /// Forwards the string unchanged, null included.
        /// </summary>
        public virtual bool SetCurrentAudioCompressorName(string strAudDevName) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SetCurrentAudioCompressorName), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetCurrentAudioCompressorName(strAudDevName);
        }

        /// <summary>
        /// Forwards the int unchanged; no bounds check against a count is done here.
        /// </summary>
        public virtual bool SetCurrentAudioCompressorNum(int nAudDevIndex) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(SetCurrentAudioCompressorNum), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetCurrentAudioCompressorNum(nAudDevIndex);
        }

        /// <summary>
        /// Parameterless forwarded call.
        /// </summary>
        public virtual bool CopyToClipBoard() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(CopyToClipBoard), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.CopyToClipBoard();
        }

        /// <summary>
        /// The flag and the int are both forwarded unchanged.
        /// </summary>
        public virtual bool EnablePicMessage(bool bPicMessage, int procPicMessage) {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(EnablePicMessage), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.EnablePicMessage(bPicMessage, procPicMessage);
        }

        /// <summary>
        /// Returns the control's answer directly.
        /// </summary>
        public virtual bool IsOverlay() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(IsOverlay), AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsOverlay();
        }

        /// <summary>
        /// Reached both directly and through the delegate registered in the constructor; returns
        /// nothing, so failure shows only as the exception thrown while ocx is null.
        /// </summary>
        public virtual void AboutBox() {
            if (this.ocx == null)
                throw new AxHost.InvalidActiveXStateException(nameof(AboutBox), AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to start event delivery, and it relies on ocx having already been set
        /// by AttachInterfaces.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSDK3000EventMulticaster(this);
                // Connects the sink to the control's connection point for _DSDK3000Events. If ocx
                // is null or lacks that connection point, the constructor throws, the catch
                // discards the exception, cookie stays null, and no control events reach DblClick
                // or ShowClipboardPic.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SDK3000Lib._DSDK3000Events));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Ends the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink() {
            try {
                // When CreateSink never assigned cookie, this call throws, and the catch absorbs
                // it, so detaching works the same whether or not the sink was ever connected.
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// AxHost calls this once the native object exists; it is the only place that sets ocx.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying COM object, and the cast queries it for _DSDK3000.
                // If the cast throws, the catch leaves ocx null, and from then on every property
                // and method throws InvalidActiveXStateException.
                this.ocx = (SDK3000Lib._DSDK3000) this.GetOcx();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event; the null-conditional call
        /// makes it a no-op when no handler is subscribed.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e) {
            DblClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Same pattern for ShowClipboardPic; sender and arguments are passed to handlers as given,
        /// without substituting this control.
        /// </summary>
        internal void RaiseOnShowClipboardPic(object sender, EventArgs e) {
            ShowClipboardPic?.Invoke(sender, e);
        }
    }
}
