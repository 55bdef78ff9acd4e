/*
 * Exercises AxSDK3000 against its own SDK3000StandIn in each test. xUnit builds a new instance per
 * test, so the constructor's Program.Attach gives every test a freshly attached wrapper and card,
 * and Dispose removes that test's temp folder afterwards. Each test drives the wrapper and checks
 * the card's answers as they come back through it, so the expected values follow the card's rules:
 * card and index ranges, capture only while connected, and ranges inside the frame. One test uses
 * a detached wrapper to check the exceptions raised before attaching, and the last checks that
 * events raised by the card reach the wrapper's handlers.
 */
namespace SDK3000Lib.Tests
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using AxSDK3000Lib;
    using AxSDK3000Lib.Example;
    using SDK3000Lib.Stubs;
    using Xunit;

    /// <summary>
    /// Each job through AxSDK3000, attached to the stand-in by the example's host part. The wrapper
    /// is never disposed: AxHost would release the managed stand-in as a COM object.
    /// </summary>
    public class AxSDK3000Tests : IDisposable
    {
        private readonly SDK3000StandIn card = new SDK3000StandIn(2, new[] { "MJPEG", "DivX" }, new[] { "Line In", "Mic" });
        private readonly AxSDK3000 video = new AxSDK3000();
        /// <summary>
        /// A GUID name keeps tests from sharing files; Dispose deletes the folder with everything
        /// in it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public AxSDK3000Tests()
        {
            Program.Attach(video, card);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheExampleWithoutAnOutputFolderPrintsItsUsage()
        {
            // With no arguments, Main returns 2 before it creates any folder or wrapper.
            Assert.Equal(2, Program.Main(new string[0]));
        }

        [Fact]
        public void BeforeAttaching_EveryMemberThrowsNamingItselfAndTheKind()
        {
            AxSDK3000 detached = new AxSDK3000();
            // The expected strings pair the kind of access with the member's name, so the test
            // fails if a member reports another member or another kind.
            Exception call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Connect(1, false, 1, 1));
            Exception get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Brightness);
            Exception set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.ToText = "x");
            Assert.Equal(new[] { "Invoke:Connect", "PropertyGet:Brightness", "PropertySet:ToText" },
                new[] { call.ToString(), get.ToString(), set.ToString() });
        }

        [Fact]
        public void ConnectAndPreview()
        {
            // Card 3 is past the two cards the card object was built with, so Connect fails, and
            // Run, still unconnected, gives false.
            Assert.False(video.Connect(3, true, 720, 576));
            Assert.False(video.Run());
            Assert.True(video.Connect(2, true, 720, 576));
            int cards = 0;
            Assert.True(video.GetCardCount(ref cards));
            Assert.Equal(new object[] { 2, 2, true }, new object[] { cards, video.GetCurCard(), video.IsOverlay() });
            Assert.True(video.Run() && video.Pause() && video.Stop());
            Assert.True(video.Disconnect());
            Assert.False(video.IsOverlay());
            Assert.False(video.Run());
        }

        [Fact]
        public void CaptureWithAChosenCompressorAndAudioDevice()
        {
            int count = 0;
            string name = null;
            Assert.True(video.GetVideoCompressorCount(ref count) && video.GetOneVideoCompressor(1, ref name));
            Assert.Equal(new object[] { 2, "DivX" }, new object[] { count, name });
            Assert.False(video.GetOneVideoCompressor(2, ref name));
            Assert.True(video.SetCurVideoCompressor(1) && video.GetCurVideoCompressor(ref count));
            Assert.Equal(1, count);
            Assert.False(video.SetCurVideoCompressor(2));

            Assert.True(video.GetAudioCaptureDevCount(ref count) && video.GetOneAudioCaptureDev(1, ref name));
            Assert.Equal(new object[] { 2, "Mic" }, new object[] { count, name });
            Assert.True(video.SetCurrentAudioCompressorName("Mic") && video.SetCurrentAudioCompressorNum(0));
            // An unknown name gives index -1 from Array.IndexOf, which the range check rejects.
            Assert.False(video.SetCurrentAudioCompressorName("Speakers"));

            string file = Path.Combine(folder, "capture.avi");
            // Capture needs a connection, so this call fails before any file is created.
            Assert.False(video.StartCapture(file, 10));
            Assert.True(video.Connect(1, false, 352, 288));
            Assert.True(video.StartCapture(file, 10));
            Assert.True(File.Exists(file));
            Assert.True(video.StopCapture());
            // The first StopCapture cleared the file name, so the second finds nothing to stop.
            Assert.False(video.StopCapture());
        }

        [Fact]
        public void SnapshotsWriteTheFrameOrARangeOfIt()
        {
            Assert.True(video.Connect(1, false, 320, 240));
            Assert.True(video.SaveImageToBmp(Path.Combine(folder, "a.bmp"), 1, false));
            Assert.True(video.SaveImageToJpg(Path.Combine(folder, "a.jpg"), 80, 1, false));
            Assert.True(video.SaveRangeToBmp(Path.Combine(folder, "r.bmp"), 10, 20, 100, 50));
            // 220 + 100 = 320 and 190 + 50 = 240 put this range exactly on the frame's right and
            // bottom edges, which the bound check still accepts.
            Assert.True(video.SaveRangeToJpg(Path.Combine(folder, "r.jpg"), 80, 220, 190, 100, 50));
            AssertImage("a.bmp", ImageFormat.Bmp, 320, 240);
            AssertImage("a.jpg", ImageFormat.Jpeg, 320, 240);
            AssertImage("r.bmp", ImageFormat.Bmp, 100, 50);
            AssertImage("r.jpg", ImageFormat.Jpeg, 100, 50);

            // 250 + 100 = 350 passes the width of 320, and 200 + 50 = 250 passes the height of
            // 240, so both calls are refused.
            Assert.False(video.SaveRangeToBmp(Path.Combine(folder, "out.bmp"), 250, 0, 100, 50));
            Assert.False(video.SaveRangeToJpg(Path.Combine(folder, "out.jpg"), 80, 0, 200, 100, 50));
        }

        private void AssertImage(string name, ImageFormat format, int width, int height)
        {
            // Image.FromFile holds the file open until the image is disposed, and while it is
            // open, deleting the folder in Dispose could fail.
            using (Image image = Image.FromFile(Path.Combine(folder, name)))
            {
                Assert.Equal(new object[] { format, width, height }, new object[] { image.RawFormat, image.Width, image.Height });
            }
        }

        /// <summary>
        /// Every property but the four colours, which Mono's AxHost cannot convert, is set in turn
        /// to a value of its own, must reach the control's property of the same name and come back,
        /// and is then reset, so that a getter or setter wired to another property fails.
        /// </summary>
        [Fact]
        public void OsdAndPictureSettingsReachTheControlAndComeBack()
        {
            int n = 0;
            foreach (PropertyInfo property in typeof(_DSDK3000).GetProperties())
            {
                if (property.PropertyType == typeof(uint))
                    continue;
                n++;
                // Ints take the running count, so no two int properties share a value. Bools all
                // take true, which still tells them apart because each is reset to false before
                // the next one is set.
                object value = property.PropertyType == typeof(int) ? (object)n
                    : property.PropertyType == typeof(bool) ? (object)true : "text " + n;
                PropertyInfo wrapped = typeof(AxSDK3000).GetProperty(property.Name);
                wrapped.SetValue(video, value);
                Assert.Equal(value, property.GetValue(card));
                Assert.Equal(value, wrapped.GetValue(video));
                // Activator.CreateInstance on int or bool gives 0 or false; strings go back to
                // null.
                wrapped.SetValue(video, value is string ? null : Activator.CreateInstance(value.GetType()));
            }
            // SDK3000StandIn declares 37 public properties, four of them uint, which leaves 33.
            Assert.Equal(33, n);
            // The settings above never needed a connection, but UpdateTextOsd does.
            Assert.False(video.UpdateTextOsd());
            Assert.True(video.Connect(1, false, 720, 576));
            Assert.True(video.UpdateTextOsd() && video.UpdateDateTimeOsd());
        }

        [Fact]
        public void BoardIO()
        {
            int data = 0;
            // Nothing has been written at address 7 yet, so TryGetValue fails.
            Assert.False(video.ReadE2C(7, ref data));
            Assert.True(video.WriteE2C(7, 0x5A) && video.WriteE2C(8, 0x11));
            Assert.True(video.ReadE2C(7, ref data));
            // Address 8 was written after 7, yet the read still gives 7's own value.
            Assert.Equal(0x5A, data);

            Assert.True(video.EnableMotionDetect("1111", 4, 5, 0));
            Assert.True(video.DisableMotionDetect());
            // SwitchOff returns the previous state, so a second Disable finds it already off.
            Assert.False(video.DisableMotionDetect());
            Assert.True(video.IOAlertOut(true) && video.InitIOAlertIn(0) && video.StartIOAlertIn(true));
            Assert.True(video.StopIOAlertIn());
            Assert.False(video.StopIOAlertIn());
        }

        [Fact]
        public void ControlEventsReachTheWrapperWithItAsSender()
        {
            object dblClick = null;
            object clipboardPic = null;
            video.DblClick += (sender, e) => dblClick = sender;
            video.ShowClipboardPic += (sender, e) => clipboardPic = sender;
            card.DoubleClickVideo();
            Assert.Same(video, dblClick);
            // DoubleClickVideo raises only DblClick, so the clipboard handler has not run yet.
            Assert.Null(clipboardPic);
            Assert.True(video.CopyToClipBoard());
            Assert.Same(video, clipboardPic);
        }
    }
}
