namespace BrowserUtil.Example
{
    using System;
    using BrowserUtil.Stubs;

    public static class Program
    {
        public static void Main(string[] args)
        {
            NativeComObjectStandIn interceptor = new NativeComObjectStandIn(typeof(_IHttpInterceptorEvents));
            _IHttpInterceptorEvents_Event events = interceptor.GetEventInterface<_IHttpInterceptorEvents_Event>();
            _IHttpInterceptorEvents_OnTraceMessageEventHandler onTrace = message => Console.WriteLine("  trace: " + message);
            events.OnRequest += (string url, string headers, ref bool cancel) =>
            {
                Console.WriteLine("  request: " + url + " [" + headers + "]");
                cancel = url.StartsWith("http:");
            };
            events.OnResponse += (string url, string headers, ref bool cancel) => Console.WriteLine("  response: " + url + " [" + headers + "]");
            events.OnTraceMessage += onTrace;
            events.OnEmulationModeSet += (processName, emulationMode) => Console.WriteLine("  emulation mode set: " + processName + " = " + emulationMode);
            events.OnEmulationModeMissing += (string processName, ref string emulationMode) =>
            {
                Console.WriteLine("  emulation mode missing: " + processName);
                emulationMode = "11001";
            };

            foreach (string url in args)
            {
                Console.WriteLine(url);
                object[] request = { url, "Accept: */*", false };
                interceptor.Fire("OnRequest", request);
                Console.WriteLine("  request cancel: " + request[2]);
                object[] response = { url, "HTTP/1.1 200 OK", false };
                interceptor.Fire("OnResponse", response);
                Console.WriteLine("  response cancel: " + response[2]);
                interceptor.Fire("OnTraceMessage", "intercepted " + url);
                object[] missing = { "example.exe", "" };
                interceptor.Fire("OnEmulationModeMissing", missing);
                Console.WriteLine("  emulation mode answered: " + missing[1]);
                interceptor.Fire("OnEmulationModeSet", "example.exe", missing[1]);
            }

            events.OnTraceMessage -= onTrace;
            Console.WriteLine("interceptor sinks after removing the trace handler: " + interceptor.SinkCount);
            ((IDisposable)events).Dispose();
            Console.WriteLine("interceptor sinks after dispose: " + interceptor.SinkCount);
        }
    }
}
