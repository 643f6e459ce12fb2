/*
 * Declares the COM dispatch interface through which the native interceptor reports five events, a
 * delegate type for each of its methods, and the .NET event interface that pairs those methods
 * with events. A handler added to _IHttpInterceptorEvents_Event is served by the event provider
 * named in its attribute. The ref parameters carry values written by the handler back to the
 * native caller.
 */
namespace BrowserUtil
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The source interface through which the native HTTP interceptor fires its events.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("69E115FB-A957-4450-8970-2A39BBAB15C2")]
    public interface _IHttpInterceptorEvents
    {
        /// <summary>
        /// COM callers reach each method by this DispId through IDispatch, so the numbers must
        /// match the type library, and renumbering one breaks its dispatch.
        /// </summary>
        [DispId(1)]
        void OnResponse(string url, string headers, ref bool cancel);

        [DispId(2)]
        void OnRequest(string url, string headers, ref bool cancel);

        [DispId(3)]
        void OnTraceMessage(string message);

        [DispId(4)]
        void OnEmulationModeSet(string processName, string emulationMode);

        /// <summary>
        /// emulationMode is passed by ref, so a handler can supply a mode that goes back to the
        /// caller.
        /// </summary>
        [DispId(5)]
        void OnEmulationModeMissing(string processName, ref string emulationMode);
    }

    /// <summary>
    /// Each delegate mirrors the parameters of the same-named interface method, ref modifiers
    /// included, so that ref results keep flowing back.
    /// </summary>
    public delegate void _IHttpInterceptorEvents_OnResponseEventHandler(string url, string headers, ref bool cancel);

    public delegate void _IHttpInterceptorEvents_OnRequestEventHandler(string url, string headers, ref bool cancel);

    public delegate void _IHttpInterceptorEvents_OnTraceMessageEventHandler(string message);

    public delegate void _IHttpInterceptorEvents_OnEmulationModeSetEventHandler(string processName, string emulationMode);

    public delegate void _IHttpInterceptorEvents_OnEmulationModeMissingEventHandler(string processName, ref string emulationMode);

    /// <summary>
    /// The .NET events of _IHttpInterceptorEvents. The runtime serves them through
    /// _IHttpInterceptorEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_IHttpInterceptorEvents), typeof(_IHttpInterceptorEvents_EventProvider))]
    public interface _IHttpInterceptorEvents_Event
    {
        /// <summary>
        /// The event names match the source method names, which is how ComEventInterface pairs each
        /// event with its method.
        /// </summary>
        event _IHttpInterceptorEvents_OnResponseEventHandler OnResponse;
        event _IHttpInterceptorEvents_OnRequestEventHandler OnRequest;
        event _IHttpInterceptorEvents_OnTraceMessageEventHandler OnTraceMessage;
        event _IHttpInterceptorEvents_OnEmulationModeSetEventHandler OnEmulationModeSet;
        event _IHttpInterceptorEvents_OnEmulationModeMissingEventHandler OnEmulationModeMissing;
    }
}
