/*
 * Subscribes through the _DSDK3000Events_Event provider made on an SDK3000StandIn, then raises the
 * card's events directly and counts the calls to three handlers. The counts show how many sinks
 * each add or remove leaves advised on the card.
 */
namespace SDK3000Lib.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SDK3000Lib.Stubs;
    using Xunit;

    /// <summary>
    /// A direct COM client subscribing through _DSDK3000Events_Event: the provider is made on the
    /// control the way the runtime makes it, from the interface's ComEventInterface attribute.
    /// Each test keeps one handler subscribed, since removing the last one releases the connection
    /// point, which a managed stand-in cannot satisfy.
    /// </summary>
    public class EventProviderTests
    {
        private readonly SDK3000StandIn card = new SDK3000StandIn(1, new string[0], new string[0]);
        private readonly _DSDK3000Events_Event events;
        private int dblClicks;
        private int dblClicksToo;
        private int clipboardPics;

        public EventProviderTests()
        {
            Type provider = typeof(_DSDK3000Events_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The card is the only constructor argument given to the provider type that the
            // attribute names.
            events = (_DSDK3000Events_Event)Activator.CreateInstance(provider, card);
        }

        private void OnDblClick() { dblClicks++; }
        private void OnDblClickToo() { dblClicksToo++; }
        private void OnShowClipboardPic() { clipboardPics++; }

        [Fact]
        public void EachEventReachesItsOwnHandlers_AndRemovingOneLeavesTheOthers()
        {
            // Removing a handler that was never added must leave the provider working, and the
            // counts below still see exactly one call per handler per raise.
            events.DblClick -= OnDblClick;
            events.DblClick += OnDblClick;
            events.DblClick += OnDblClickToo;
            events.ShowClipboardPic += OnShowClipboardPic;

            card.DoubleClickVideo();
            Assert.Equal(new[] { 1, 1, 0 }, new[] { dblClicks, dblClicksToo, clipboardPics });
            card.CopyToClipBoard();
            Assert.Equal(new[] { 1, 1, 1 }, new[] { dblClicks, dblClicksToo, clipboardPics });

            // OnDblClickToo stays subscribed, so these removes never drop the last handler.
            events.DblClick -= OnDblClick;
            events.ShowClipboardPic -= OnShowClipboardPic;
            card.DoubleClickVideo();
            card.CopyToClipBoard();
            Assert.Equal(new[] { 1, 2, 1 }, new[] { dblClicks, dblClicksToo, clipboardPics });
        }

        [Fact]
        public void EachHandlerGetsItsOwnSink_SoAHandlerAddedTwiceNeedsTwoRemoves()
        {
            // Subscribed first and never removed, it keeps a handler attached when a DblClick sink
            // goes.
            events.ShowClipboardPic += OnShowClipboardPic;
            events.DblClick += OnDblClick;
            events.DblClick += OnDblClick;
            card.DoubleClickVideo();
            Assert.Equal(2, dblClicks);

            // One remove takes away only one of the two sinks, so the next raise counts once more:
            // 2 + 1 = 3.
            events.DblClick -= OnDblClick;
            card.DoubleClickVideo();
            Assert.Equal(3, dblClicks);
        }

        [Fact]
        public void Dispose_UnadvisesEverySinkLeft_AndTheProviderCanSubscribeAgain()
        {
            events.DblClick += OnDblClick;
            events.ShowClipboardPic += OnShowClipboardPic;
            ((IDisposable)events).Dispose();
            // Dispose leads to the provider's Finalize, which unadvises every listed sink, so
            // neither raise reaches a handler.
            card.DoubleClickVideo();
            card.CopyToClipBoard();
            Assert.Equal(new[] { 0, 0 }, new[] { dblClicks, clipboardPics });

            // Finalize left the connection point and the sink list null, yet adding a handler
            // works again.
            events.DblClick += OnDblClick;
            card.DoubleClickVideo();
            Assert.Equal(1, dblClicks);
        }
    }
}
