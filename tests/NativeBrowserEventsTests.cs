/*
 * Checks the browser event interface's provider against a NativeComObjectStandIn created for
 * INativeBrowserEvents. Handlers attached through the provider become advised sinks, events fired
 * by name reach them, and ref arguments and return values flow back to the caller. Removal and
 * Dispose are checked through the sink count.
 */
namespace BrowserUtil.Tests
{
    using System;
    using System.Collections.Generic;
    using BrowserUtil.Stubs;
    using Xunit;

    public class NativeBrowserEventsTests
    {
        private readonly NativeComObjectStandIn m_Browser = new NativeComObjectStandIn(typeof(INativeBrowserEvents));
        private readonly INativeBrowserEvents_Event m_Events;

        public NativeBrowserEventsTests()
        {
            m_Events = m_Browser.GetEventInterface<INativeBrowserEvents_Event>();
        }

        [Fact]
        public void BeforeNavigate2RefArgumentsAndCancelFlowBack()
        {
            m_Events.BeforeNavigate2 += (object dispatch, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel) =>
            {
                cancel = ((string)url).StartsWith("http:");
                url = "https://a.test/";
                headers = "X-Checked: 1";
            };
            // The values follow the BeforeNavigate2 parameter order, and Invoke writes the ref
            // results back into this array.
            object[] navigate = { null, "http://a.test/", 0, "", null, "", false };

            m_Browser.Fire("BeforeNavigate2", navigate);

            Assert.Equal(new object[] { null, "https://a.test/", 0, "", null, "X-Checked: 1", true }, navigate);
        }

        [Fact]
        public void BoolEventAnswersWithItsHandlerAndFalseFromOtherSinks()
        {
            m_Events.OnDocumentClick += (eventObj, element) => true;

            // Fire returns the last sink's answer. The only sink belongs to the click handler,
            // which answers true for OnDocumentClick and false for OnDocumentKeypress, an event
            // that has no handler.
            Assert.Equal(true, m_Browser.Fire("OnDocumentClick", null, null));
            Assert.Equal(false, m_Browser.Fire("OnDocumentKeypress", null, null));
        }

        [Fact]
        public void VoidEventReachesItsHandler()
        {
            List<string> titles = new List<string>();
            m_Events.TitleChange += titles.Add;

            m_Browser.Fire("TitleChange", "Home");

            Assert.Equal(new[] { "Home" }, titles);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesJustItsSink()
        {
            List<string> seen = new List<string>();
            INativeBrowserEvents_TitleChangeEventHandler first = text => seen.Add("first");
            m_Events.TitleChange += first;
            m_Events.TitleChange += text => seen.Add("second");

            // Unadvises only first's sink; the second lambda keeps its own.
            m_Events.TitleChange -= first;
            m_Browser.Fire("TitleChange", "Home");

            Assert.Equal(1, m_Browser.SinkCount);
            Assert.Equal(new[] { "second" }, seen);
        }

        [Fact]
        public void DisposeUnadvisesTheRemainingSinks()
        {
            m_Events.TitleChange += text => { };
            m_Events.OnDocumentClick += (eventObj, element) => true;

            ((IDisposable)m_Events).Dispose();

            // Dispose unadvised both sinks, one per handler, leaving none.
            Assert.Equal(0, m_Browser.SinkCount);
        }
    }
}
