/*
 * Subscribes console-writing handlers to the events of two NativeComObjectStandIn objects, one
 * built for _IHttpInterceptorEvents and one for INativeBrowserEvents. For each command-line
 * argument it then fires a fixed sequence of events at both. Events with ref parameters are fired
 * with an object array, and the slot for each ref parameter is printed after Fire. At the end it
 * removes one handler and disposes both event interfaces, printing SinkCount after each step.
 */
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
            // Kept in a variable so the same delegate instance can be removed later; a second
            // lambda with the same body would be a different delegate and would not match.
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
                // The value assigned here is what the loop later reads from missing[1] and passes
                // on to OnEmulationModeSet.
                emulationMode = "11001";
            };

            NativeComObjectStandIn browser = new NativeComObjectStandIn(typeof(INativeBrowserEvents));
            INativeBrowserEvents_Event browserEvents = browser.GetEventInterface<INativeBrowserEvents_Event>();
            browserEvents.BeforeNavigate2 += (object dispatch, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel) => cancel = ((string)url).StartsWith("http:");
            browserEvents.TitleChange += text => Console.WriteLine("  title: " + text);
            browserEvents.DocumentComplete += (object dispatch, ref object url) => Console.WriteLine("  document complete: " + url);
            browserEvents.OnDocumentClick += (eventObj, element) => true;

            foreach (string url in args)
            {
                Console.WriteLine(url);
                // Slots follow the OnRequest handler's parameters, so index 2 is the cancel flag,
                // starting at false.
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
                // Seven slots in BeforeNavigate2's parameter order; slot 1 must hold a string
                // because the handler casts url to string, and slot 6 is cancel.
                object[] navigate = { null, url, 0, "", null, "", false };
                browser.Fire("BeforeNavigate2", navigate);
                Console.WriteLine("  navigation cancel: " + navigate[6]);
                browser.Fire("TitleChange", "Page at " + url);
                browser.Fire("DocumentComplete", null, url);
                // Prints what Fire returns for the bool-returning OnDocumentClick, whose handler
                // here answers true.
                Console.WriteLine("  document click answered: " + browser.Fire("OnDocumentClick", null, null));
            }

            events.OnTraceMessage -= onTrace;
            Console.WriteLine("interceptor sinks after removing the trace handler: " + interceptor.SinkCount);
            ((IDisposable)events).Dispose();
            Console.WriteLine("interceptor sinks after dispose: " + interceptor.SinkCount);
            ((IDisposable)browserEvents).Dispose();
            Console.WriteLine("browser sinks after dispose: " + browser.SinkCount);
        }
    }
}
