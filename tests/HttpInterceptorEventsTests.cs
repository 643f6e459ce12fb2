/*
 * Exercises the event provider named by the ComEventInterface attribute of the interceptor's event
 * interface, run against a NativeComObjectStandIn. Each += advises one sink on the connection
 * point, and each -= or Dispose unadvises. Tests then fire events by method name and check the
 * handlers' effects, the ref values written back into the argument array, and the sink count.
 */
namespace BrowserUtil.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using BrowserUtil.Stubs;
    using Xunit;

    public class HttpInterceptorEventsTests
    {
        /// <summary>
        /// Accepts only the GUID of _IHttpInterceptorEvents; xUnit builds a fresh instance, with no
        /// sinks, for each test.
        /// </summary>
        private readonly NativeComObjectStandIn m_Interceptor = new NativeComObjectStandIn(typeof(_IHttpInterceptorEvents));
        private readonly _IHttpInterceptorEvents_Event m_Events;

        public HttpInterceptorEventsTests()
        {
            m_Events = m_Interceptor.GetEventInterface<_IHttpInterceptorEvents_Event>();
        }

        /// <summary>
        /// Returns the array given to Invoke, so ref values set by handlers, such as cancel at
        /// index 2, can be read back by position.
        /// </summary>
        private object[] Fire(string method, params object[] args)
        {
            m_Interceptor.Fire(method, args);
            return args;
        }

        [Fact]
        public void CreatingTheInterceptorReachesComActivation()
        {
            Assert.Throws<PlatformNotSupportedException>(() => new HttpInterceptor());
        }

        [Fact]
        public void RequestAndResponseCancelFlowBackFromTheirHandlers()
        {
            m_Events.OnRequest += (string url, string headers, ref bool cancel) => cancel = url.StartsWith("http:");
            m_Events.OnResponse += (string url, string headers, ref bool cancel) => cancel = headers.Contains("403");

            Assert.Equal(true, Fire("OnRequest", "http://a.test/", "", false)[2]);
            Assert.Equal(false, Fire("OnRequest", "https://a.test/", "", true)[2]);
            Assert.Equal(true, Fire("OnResponse", "https://a.test/", "HTTP/1.1 403", false)[2]);
            Assert.Equal(false, Fire("OnResponse", "https://a.test/", "HTTP/1.1 200", true)[2]);
        }

        [Fact]
        public void SinksOfOtherEventsLeaveWhatTheNativeSidePassed()
        {
            m_Events.OnTraceMessage += message => { };

            // The only sink has just a trace handler, so it must leave the passed ref values,
            // true, false and "10000", unchanged.
            Assert.Equal(true, Fire("OnRequest", "http://a.test/", "", true)[2]);
            Assert.Equal(false, Fire("OnResponse", "http://a.test/", "", false)[2]);
            Assert.Equal("10000", Fire("OnEmulationModeMissing", "app.exe", "10000")[1]);
        }

        [Fact]
        public void EmulationModeMissingAnswerFlowsBack()
        {
            m_Events.OnEmulationModeMissing += (string processName, ref string emulationMode) => emulationMode = processName == "app.exe" ? "11001" : emulationMode;

            // The handler turns "" into "11001" for app.exe, and the new value is read back at
            // index 1.
            Assert.Equal("11001", Fire("OnEmulationModeMissing", "app.exe", "")[1]);
        }

        [Fact]
        public void TraceAndEmulationModeSetReachTheirHandlers()
        {
            List<string> seen = new List<string>();
            m_Events.OnTraceMessage += message => seen.Add("trace " + message);
            m_Events.OnEmulationModeSet += (processName, emulationMode) => seen.Add(processName + " " + emulationMode);

            Fire("OnTraceMessage", "started");
            Fire("OnEmulationModeSet", "app.exe", "11001");

            Assert.Equal(new[] { "trace started", "app.exe 11001" }, seen);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsSink()
        {
            List<string> seen = new List<string>();
            _IHttpInterceptorEvents_OnTraceMessageEventHandler first = message => seen.Add("first");
            _IHttpInterceptorEvents_OnTraceMessageEventHandler second = message => seen.Add("second");
            // Removing a handler that was never added must not throw, both here and with the fresh
            // lambda below.
            m_Events.OnTraceMessage -= first;
            m_Events.OnTraceMessage += first;
            m_Events.OnTraceMessage += second;

            // Unadvises only first's sink, leaving the one that calls second.
            m_Events.OnTraceMessage -= first;
            m_Events.OnTraceMessage -= message => seen.Add("never added");
            Fire("OnTraceMessage", "x");

            Assert.Equal(1, m_Interceptor.SinkCount);
            Assert.Equal(new[] { "second" }, seen);
        }

        [Fact]
        public void DisposeUnadvisesEveryRemainingSink()
        {
            bool called = false;
            m_Events.OnTraceMessage += message => called = true;
            m_Events.OnRequest += (string url, string headers, ref bool cancel) => called = true;

            ((IDisposable)m_Events).Dispose();
            // Dispose unadvised both sinks, so this fires on none and called stays false.
            Fire("OnTraceMessage", "x");

            Assert.Equal(0, m_Interceptor.SinkCount);
            Assert.False(called);
        }

        [Fact]
        public void ProviderRefusesAnObjectThatIsNoConnectionPointContainer()
        {
            Type provider = typeof(_IHttpInterceptorEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;

            // A plain object fails the provider constructor's cast to IConnectionPointContainer,
            // and Activator wraps that InvalidCastException in a TargetInvocationException.
            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
            Assert.IsType<InvalidCastException>(refused.InnerException);
        }
    }
}
