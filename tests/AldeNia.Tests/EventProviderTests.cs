/*
 * Tests __Thumbnailer_EventProvider against an object that plays the control's connection point.
 * That object records the interface GUID asked for, hands out cookies from 1 upward on Advise, and
 * calls every advised sink on Fire. Each test adds or removes handlers through the
 * __Thumbnailer_Event interface. It then fires events, or inspects the cookies left in Sinks to
 * see which helpers stayed advised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using AldeNia;
using Xunit;

namespace AldeNia.Tests
{
    /// <summary>
    /// The control's side of the connection: keeps each advised sink under its cookie, drops it on
    /// Unadvise, and calls the control's events on the kept sinks.
    /// </summary>
    sealed class ConnectionPoints : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// Sorted by cookie, so the assertions on Keys compare in advise order.
        /// </summary>
        public readonly SortedDictionary<int, __Thumbnailer> Sinks = new SortedDictionary<int, __Thumbnailer>();
        public Guid Asked;
        int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
        /// <summary>
        /// Cookies are never reused, so a removed cookie leaves a gap; the test that expects only 2
        /// to remain relies on this.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++lastCookie; Sinks.Add(pdwCookie, (__Thumbnailer)pUnkSink); }
        public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
        /// <summary>
        /// Copies the sinks first, so a call that advises or unadvises does not change the
        /// collection being enumerated.
        /// </summary>
        public void Fire(Action<__Thumbnailer> call) { foreach (__Thumbnailer sink in Sinks.Values.ToList()) call(sink); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }

    sealed class TestThumb : Thumb { }

    public class EventProviderTests
    {
        readonly ConnectionPoints control = new ConnectionPoints();
        readonly __Thumbnailer_Event events;

        public EventProviderTests()
        {
            // The provider is given the container; the tests show that it asks for __Thumbnailer's
            // GUID.
            events = new __Thumbnailer_EventProvider(control);
            // The teardown ends in Marshal.ReleaseComObject, which refuses the fake: keep the
            // finalizer from running it.
            GC.SuppressFinalize(events);
        }

        [Fact]
        public void HandlerReceivesTheEventAndWhatItSetsByRefReachesTheControl()
        {
            string seenPath = null;
            Thumb replacement = new TestThumb();
            events.BeforePathChange += (string sPath, ref bool Cancel) => { seenPath = sPath; Cancel = true; };
            events.HitTest += (ref Thumb Thumb) => Thumb = replacement;

            bool cancel = false;
            control.Fire(sink => sink.BeforePathChange("/pictures", ref cancel));
            Thumb thumb = new TestThumb();
            control.Fire(sink => sink.HitTest(ref thumb));

            Assert.Equal("/pictures", seenPath);
            Assert.True(cancel);
            Assert.Same(replacement, thumb);
        }

        [Fact]
        public void SameHandlerAddedTwiceFiresTwiceAndOneRemoveUnadvisesOnlyTheFirst()
        {
            int calls = 0;
            __Thumbnailer_ItemsDeletedEventHandler handler = count => calls += count;
            events.ItemsDeleted += handler;
            events.ItemsDeleted += handler;

            // The two adds made two helpers, with cookies 1 and 2, each calling handler with count
            // 1.
            Assert.Equal(typeof(__Thumbnailer).GUID, control.Asked);
            control.Fire(sink => sink.ItemsDeleted(1));
            Assert.Equal(2, calls);

            // Unadvises only the helper with the first cookie. The one at 2 keeps firing, so the
            // next Fire adds 1.
            events.ItemsDeleted -= handler;
            Assert.Equal(new[] { 2 }, control.Sinks.Keys);
            control.Fire(sink => sink.ItemsDeleted(1));
            Assert.Equal(3, calls);
        }

        [Fact]
        public void RemoveSkipsHandlersNeverAddedAndHelpersOfOtherEvents()
        {
            __Thumbnailer_InterruptedEventHandler interrupted = () => { };
            __Thumbnailer_AfterPatternChangeEventHandler patternChanged = () => { };
            events.AfterPatternChange += patternChanged;
            events.Interrupted += interrupted;

            // A new lambda is a different delegate from interrupted, so no helper matches and both
            // cookies stay.
            events.Interrupted -= () => { };
            Assert.Equal(new[] { 1, 2 }, control.Sinks.Keys);

            // Cookie 1 belongs to AfterPatternChange's helper and is kept; only Interrupted's
            // helper at 2 is unadvised.
            events.Interrupted -= interrupted;
            Assert.Equal(new[] { 1 }, control.Sinks.Keys);
        }
    }
}
