/*
 * Drives the AxSDK3000 wrapper end to end against an SDK3000StandIn card. Main first shows that a
 * call made before attaching throws. Attach then wires the wrapper to the card by reflection and
 * through the card's connection point, and each job's result is printed and folded into the exit
 * code. The event checks depend on that Attach step, because the handlers only fire through the
 * AxSDK3000EventMulticaster it advises. The exit code is 2 for wrong usage, 0 when every printed
 * call returned true, and 1 otherwise.
 */
namespace AxSDK3000Lib.Example
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using SDK3000Lib;
    using SDK3000Lib.Stubs;

    /// <summary>
    /// Hosts AxSDK3000 on the stand-in for the control and runs each of its jobs once, printing
    /// what every call returned. Usage: Example.exe output-folder
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The host's part, which AxHost does on Windows and Mono's AxHost never does: the control
        /// goes where GetOcx() finds it, AttachInterfaces takes it, and an AxSDK3000EventMulticaster
        /// for the wrapper is advised on the control's _DSDK3000Events connection point.
        /// </summary>
        public static void Attach(AxSDK3000 wrapper, object control)
        {
            // AxHost keeps the control in this private field; if a runtime's AxHost names it
            // differently, GetField gives null and SetValue throws NullReferenceException.
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wrapper, control);
            typeof(AxSDK3000).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wrapper, null);
            Guid events = typeof(_DSDK3000Events).GUID;
            // The card's FindConnectionPoint compares the requested IID with this same Type.GUID
            // and throws a COMException for any other.
            IConnectionPoint point;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out point);
            int cookie;
            // The cookie is not kept, so the multicaster stays advised for the wrapper's whole
            // life.
            point.Advise(new AxSDK3000EventMulticaster(wrapper), out cookie);
        }

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: Example.exe output-folder");
                return 2;
            }
            string folder = Directory.CreateDirectory(args[0]).FullName;
            AxSDK3000 video = new AxSDK3000();
            // The wrapper has no control yet, so Run is expected to throw
            // InvalidActiveXStateException; this attempt is only printed and leaves ok untouched.
            try
            {
                video.Run();
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("Run before attaching: " + e.GetType().Name + " " + e);
            }

            SDK3000StandIn card = new SDK3000StandIn(2, new[] { "MJPEG Compressor", "DivX Codec" }, new[] { "Line In" });
            Attach(video, card);
            // Card 1 of the two, at a positive size, so the card accepts it; every later call that
            // needs a connection depends on this returning true.
            bool ok = Print("Connect(1, overlay, 720x576)", video.Connect(1, true, 720, 576));
            // &= always evaluates its right side, so every call still runs and prints after an
            // earlier one has failed.
            ok &= Print("Run", video.Run());

            video.ToText = "Gate 1";
            video.ToShow = true;
            video.ToLeft = 16;
            video.ToTop = 16;
            ok &= Print("UpdateTextOsd with \"" + video.ToText + "\"", video.UpdateTextOsd());

            string snapshot = Path.Combine(folder, "snapshot.bmp");
            ok &= Print("SaveImageToBmp " + snapshot, video.SaveImageToBmp(snapshot, 1, false));
            string capture = Path.Combine(folder, "capture.avi");
            ok &= Print("StartCapture " + capture, video.StartCapture(capture, 0));
            ok &= Print("StopCapture", video.StopCapture());

            // Both handlers are added before the card raises anything, and each records its sender
            // so the checks below can compare it by reference with the wrapper.
            object dblClickSender = null;
            object clipboardSender = null;
            video.DblClick += (sender, e) => dblClickSender = sender;
            video.ShowClipboardPic += (sender, e) => clipboardSender = sender;
            card.DoubleClickVideo();
            ok &= Print("DblClick handler ran with the wrapper as sender", dblClickSender == video);
            ok &= Print("CopyToClipBoard", video.CopyToClipBoard());
            ok &= Print("ShowClipboardPic handler ran with the wrapper as sender", clipboardSender == video);

            ok &= Print("Stop", video.Stop());
            ok &= Print("Disconnect", video.Disconnect());
            return ok ? 0 : 1;
        }

        private static bool Print(string call, bool result)
        {
            Console.WriteLine(call + ": " + result);
            return result;
        }
    }
}
