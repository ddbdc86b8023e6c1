/*
 * Checks AxThumbnailer's events without a live control by building the
 * AxThumbnailerEventMulticaster directly and calling its methods as the control would. Each test
 * attaches handlers to the host and calls the multicaster with by-ref arguments. It then asserts
 * that the handlers saw the host as sender and that what they set on the event objects came back
 * in those arguments. xUnit makes a new instance per test, so each test starts with a fresh host
 * and multicaster.
 */
using System;
using AldeNia;
using AxAldeNia;
using Xunit;

namespace AldeNia.Tests
{
    /// <summary>
    /// A drag-data object whose identity Assert.Same can check.
    /// </summary>
    sealed class TestData : VBRUN.DataObject { }

    public class AxThumbnailerTests
    {
        readonly AxThumbnailer host = new AxThumbnailer();
        readonly AxThumbnailerEventMulticaster control;

        /// <summary>
        /// The multicaster is bound to this host, the same pairing that CreateSink makes.
        /// </summary>
        public AxThumbnailerTests() { control = new AxThumbnailerEventMulticaster(host); }

        [Fact]
        public void HandlerSeesTheHostAndWhatItSetsReachesTheControl()
        {
            object sender = null;
            string path = null;
            Thumb replacement = new TestThumb();
            VBRUN.DataObject dragData = new TestData();
            host.BeforePathChange += (s, e) => { sender = s; path = e.sPath; e.cancel = true; };
            host.ClickEvent += (s, e) => e.thumb = replacement;
            host.ItemsStartDrag += (s, e) => { e.data = dragData; e.dropEffect = 1; };
            host.ItemsDragDrop += (s, e) => { e.data = null; e.dropEffect = e.dropEffect * 2; e.cancel = true; };

            bool cancel = false;
            control.BeforePathChange("/pictures", ref cancel);
            Thumb thumb = new TestThumb();
            control.Click(ref thumb);
            VBRUN.DataObject data = null;
            int dropEffect = 0;
            control.ItemsStartDrag(ref data, ref dropEffect);
            Assert.Same(dragData, data);
            Assert.Equal(1, dropEffect);
            bool dropCancel = false;
            // data still holds dragData and dropEffect still holds 1 from the start-drag call, so
            // the handler's doubling gives 2.
            control.ItemsDragDrop(ref data, ref dropEffect, ref dropCancel);

            Assert.Same(host, sender);
            Assert.Equal("/pictures", path);
            Assert.True(cancel);
            Assert.Same(replacement, thumb);
            Assert.Null(data);
            Assert.Equal(2, dropEffect);
            Assert.True(dropCancel);
        }

        [Fact]
        public void DragOverAndAfterLabelEditReturnTheirByRefValues()
        {
            VBRUN.DataObject dragData = new TestData();
            Thumb replacement = new TestThumb();
            host.ItemsDragOver += (s, e) => { e.data = dragData; e.dropEffect = 3; e.button = 2; e.shift = (short)(e.state + 1); };
            host.AfterLabelEdit += (s, e) => { e.thumb = replacement; e.bCancel = e.newText.Length == 0; };

            VBRUN.DataObject data = null;
            int dropEffect = 0;
            short button = 1, shift = 0;
            // state 4 is passed by value; the handler sets shift to state + 1, so shift comes back
            // as 5.
            control.ItemsDragOver(ref data, ref dropEffect, ref button, ref shift, 10f, 20f, 4);
            Thumb thumb = null;
            bool bCancel = false;
            // An empty newText makes the handler set bCancel to true.
            control.AfterLabelEdit(ref thumb, "", ref bCancel);

            Assert.Same(dragData, data);
            Assert.Equal(3, dropEffect);
            Assert.Equal(2, button);
            Assert.Equal(5, shift);
            Assert.Same(replacement, thumb);
            Assert.True(bCancel);
        }

        [Fact]
        public void EventsWithoutArgumentsReachAnEventHandlerAndUnhandledValuesComeBackAsGiven()
        {
            int calls = 0;
            host.AfterPatternChange += (s, e) => calls += s == host && e != null ? 1 : 0;
            host.Interrupted += (s, e) => calls += s == host && e != null ? 1 : 0;
            control.AfterPatternChange();
            control.Interrupted();
            Assert.Equal(2, calls);

            // No handler is attached for these two events in this instance, so the starting value
            // true must come back unchanged.
            bool cancel = true;
            control.BeforePathChange("/pictures", ref cancel);
            Thumb thumb = new TestThumb(), given = thumb;
            bool bCancel = true;
            control.AfterLabelEdit(ref thumb, "name", ref bCancel);
            Assert.True(cancel);
            Assert.Same(given, thumb);
            Assert.True(bCancel);
        }
    }
}
