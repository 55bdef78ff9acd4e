// A stand-in for the capture card's ActiveX control (SDK3000Class) and the card behind it, which
// these machines cannot have. It keeps its state in memory: no window, no threads, no real video.
// The frame is a blank image of the connected size.
namespace SDK3000Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class SDK3000StandIn : _DSDK3000, IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly int cards;
        private readonly string[] compressors;
        private readonly string[] audioDevices;
        private readonly int videoStandard;
        private readonly int fieldFrequency;
        private readonly Dictionary<int, int> e2c = new Dictionary<int, int>();
        private readonly Dictionary<int, _DSDK3000Events> sinks = new Dictionary<int, _DSDK3000Events>();
        private int nextCookie;
        private int curCard;
        private bool overlay;
        private int width;
        private int height;
        private string captureFile;
        private int curCompressor;
        private int curAudioDevice;
        private bool ioAlertIn;
        private bool motionDetect;
        private bool capSourceStream;

        public SDK3000StandIn(int cards, string[] compressors, string[] audioDevices, int videoStandard = 0, int fieldFrequency = 50)
        {
            this.cards = cards;
            this.compressors = compressors;
            this.audioDevices = audioDevices;
            this.videoStandard = videoStandard;
            this.fieldFrequency = fieldFrequency;
        }

        public int ToHeight { get; set; }
        public int ToWidth { get; set; }
        public int ToWeight { get; set; }
        public int ToSpacing { get; set; }
        public bool ToItalic { get; set; }
        public bool ToUnderline { get; set; }
        public bool ToStrikeOut { get; set; }
        public uint ToBkColor { get; set; }
        public uint ToTextColor { get; set; }
        public string ToFaceName { get; set; }
        public int DoHeight { get; set; }
        public int DoWidth { get; set; }
        public int DoWeight { get; set; }
        public int DoSpacing { get; set; }
        public bool DoItalic { get; set; }
        public bool DoUnderline { get; set; }
        public bool DoStrikeOut { get; set; }
        public uint DoBkColor { get; set; }
        public uint DoTextColor { get; set; }
        public string DoFaceName { get; set; }
        public bool ToShow { get; set; }
        public int ToLeft { get; set; }
        public int ToTop { get; set; }
        public bool ToTransparent { get; set; }
        public string ToText { get; set; }
        public bool DoShow { get; set; }
        public int DoLeft { get; set; }
        public int DoTop { get; set; }
        public bool DoTransparent { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public int Hue { get; set; }
        public int Saturation { get; set; }
        public int Sharpness { get; set; }
        public int FrameRate { get; set; }
        public int VideoSource { get; set; }
        public bool FastSwitchSource { get; set; }

        private bool Connected
        {
            get { return curCard != 0; }
        }

        public bool Connect(int nCards, bool bOverlay, int cx, int cy)
        {
            if (nCards < 1 || nCards > cards || cx <= 0 || cy <= 0)
                return false;
            curCard = nCards;
            overlay = bOverlay;
            width = cx;
            height = cy;
            return true;
        }

        public bool Disconnect()
        {
            if (!Connected)
                return false;
            curCard = 0;
            overlay = false;
            captureFile = null;
            return true;
        }

        public bool StartCapture(string szFileName, int nTime)
        {
            if (!Connected || captureFile != null)
                return false;
            File.Create(szFileName).Dispose();
            captureFile = szFileName;
            return true;
        }

        public bool StopCapture()
        {
            if (captureFile == null)
                return false;
            captureFile = null;
            return true;
        }

        public bool Run() { return Connected; }
        public bool Pause() { return Connected; }
        public bool Stop() { return Connected; }
        public bool UpdateTextOsd() { return Connected; }
        public bool UpdateDateTimeOsd() { return Connected; }
        public bool SetFullScreen(bool bFull) { return Connected; }
        public bool UpdateVideoRect() { return Connected; }
        public bool DisplayPropertyDialogs(int id, string szCaption) { return Connected; }

        public bool SaveImageToBmp(string szFileName, int nCapCount, bool bCapFast)
        {
            return SaveRangeToBmp(szFileName, 0, 0, width, height);
        }

        public bool SaveImageToJpg(string szFileName, int nQuality, int nCapCount, bool bCapFast)
        {
            return SaveRangeToJpg(szFileName, nQuality, 0, 0, width, height);
        }

        public bool SaveRangeToBmp(string szFileName, int x, int y, int cx, int cy)
        {
            return SaveRange(szFileName, x, y, cx, cy, ImageFormat.Bmp, null);
        }

        public bool SaveRangeToJpg(string szFileName, int nQuality, int x, int y, int cx, int cy)
        {
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(Encoder.Quality, (long)nQuality);
            return SaveRange(szFileName, x, y, cx, cy, ImageFormat.Jpeg, quality);
        }

        private bool SaveRange(string szFileName, int x, int y, int cx, int cy, ImageFormat format, EncoderParameters parameters)
        {
            if (!Connected || x < 0 || y < 0 || cx <= 0 || cy <= 0 || x + cx > width || y + cy > height)
                return false;
            using (Bitmap frame = new Bitmap(width, height))
            using (Bitmap range = frame.Clone(new Rectangle(x, y, cx, cy), frame.PixelFormat))
            {
                ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == format.Guid);
                range.Save(szFileName, codec, parameters);
            }
            return true;
        }

        public bool GetVideoCompressorCount(ref int pnCompNum)
        {
            pnCompNum = compressors.Length;
            return true;
        }

        public bool GetOneVideoCompressor(int nIndex, ref string bstrComp)
        {
            return GetOne(compressors, nIndex, ref bstrComp);
        }

        public bool GetCurVideoCompressor(ref int pnCurComp)
        {
            pnCurComp = curCompressor;
            return true;
        }

        public bool SetCurVideoCompressor(int nComp)
        {
            if (nComp < 0 || nComp >= compressors.Length)
                return false;
            curCompressor = nComp;
            return true;
        }

        public bool GetAudioCaptureDevCount(ref int pnAudioDevNum)
        {
            pnAudioDevNum = audioDevices.Length;
            return true;
        }

        public bool GetOneAudioCaptureDev(int nIndex, ref string bstrAudioDev)
        {
            return GetOne(audioDevices, nIndex, ref bstrAudioDev);
        }

        /// <summary>
        /// Gives the name at nIndex, or false when there is none.
        /// </summary>
        private static bool GetOne(string[] names, int nIndex, ref string name)
        {
            if (nIndex < 0 || nIndex >= names.Length)
                return false;
            name = names[nIndex];
            return true;
        }

        public bool SetCurrentAudioCompressorName(string strAudDevName)
        {
            return SetCurrentAudioCompressorNum(Array.IndexOf(audioDevices, strAudDevName));
        }

        public bool SetCurrentAudioCompressorNum(int nAudDevIndex)
        {
            if (nAudDevIndex < 0 || nAudDevIndex >= audioDevices.Length)
                return false;
            curAudioDevice = nAudDevIndex;
            return true;
        }

        public bool GetCardCount(ref int pnDev)
        {
            pnDev = cards;
            return true;
        }

        public int GetCurCard() { return curCard; }
        public bool IsOverlay() { return overlay; }

        public bool GetVideoStandard(ref int pVideoStandard)
        {
            if (!Connected)
                return false;
            pVideoStandard = videoStandard;
            return true;
        }

        public bool GetVideoFieldFrq(ref int pnFieldFrequency)
        {
            if (!Connected)
                return false;
            pnFieldFrequency = fieldFrequency;
            return true;
        }

        public bool ReadE2C(int nSubAddr, ref int pnData)
        {
            return e2c.TryGetValue(nSubAddr, out pnData);
        }

        public bool WriteE2C(int nSubAddr, int nData)
        {
            e2c[nSubAddr] = nData;
            return true;
        }

        public bool IOAlertOut(bool bHighLevel) { return true; }

        public bool InitIOAlertIn(int procCallBack) { return true; }

        public bool StartIOAlertIn(bool bHigh)
        {
            ioAlertIn = true;
            return true;
        }

        public bool StopIOAlertIn()
        {
            return SwitchOff(ref ioAlertIn);
        }

        public bool EnableMotionDetect(string pAreaMap, int nSizeOfMap, int nPersistTime, int procCallBack)
        {
            motionDetect = true;
            return true;
        }

        public bool DisableMotionDetect()
        {
            return SwitchOff(ref motionDetect);
        }

        public bool EnableCapSourceStream(int nVideoFieldType, int procCallBack)
        {
            capSourceStream = true;
            return true;
        }

        public bool DisableCapSourceStream()
        {
            return SwitchOff(ref capSourceStream);
        }

        /// <summary>
        /// Turns a state off and tells whether it was on.
        /// </summary>
        private static bool SwitchOff(ref bool state)
        {
            bool was = state;
            state = false;
            return was;
        }

        public bool EnablePicMessage(bool bPicMessage, int ProcPicMessage) { return true; }

        public void AboutBox()
        {
        }

        /// <summary>
        /// Copying the frame to the clipboard is not done; the event that follows it is raised.
        /// </summary>
        public bool CopyToClipBoard()
        {
            foreach (_DSDK3000Events sink in new List<_DSDK3000Events>(sinks.Values))
                sink.ShowClipboardPic();
            return true;
        }

        /// <summary>
        /// In place of a user double-clicking the video.
        /// </summary>
        public void DoubleClickVideo()
        {
            foreach (_DSDK3000Events sink in new List<_DSDK3000Events>(sinks.Values))
                sink.DblClick();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSDK3000Events).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DSDK3000Events).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        /// <summary>
        /// The sink is cast directly, so a sink without _DSDK3000Events throws InvalidCastException
        /// here, whereas a COM connection point answers such a sink with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++nextCookie;
            sinks.Add(pdwCookie, (_DSDK3000Events)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
