/*
 * COM interop wrappers for an HTTP interceptor. HttpInterceptorClass is an imported coclass whose
 * methods and events the runtime supplies through COM. The sink helper implements the event
 * interface and forwards each callback to a delegate field, doing nothing for any callback whose
 * delegate is unset.
 */
namespace BrowserUtil
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from type-library browsers. ClassInterfaceType.None exposes only the implemented
    /// event interface to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IHttpInterceptorEvents_SinkHelper : _IHttpInterceptorEvents
    {
        /// <summary>
        /// Each public delegate field receives one callback. A null field makes that callback do
        /// nothing.
        /// </summary>
        public _IHttpInterceptorEvents_OnResponseEventHandler m_OnResponseDelegate;
        public _IHttpInterceptorEvents_OnRequestEventHandler m_OnRequestDelegate;
        public _IHttpInterceptorEvents_OnTraceMessageEventHandler m_OnTraceMessageDelegate;
        public _IHttpInterceptorEvents_OnEmulationModeSetEventHandler m_OnEmulationModeSetDelegate;
        public _IHttpInterceptorEvents_OnEmulationModeMissingEventHandler m_OnEmulationModeMissingDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The internal constructor limits creation to this assembly and starts with no handlers
        /// attached.
        /// </summary>
        internal _IHttpInterceptorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnResponseDelegate = null;
            m_OnRequestDelegate = null;
            m_OnTraceMessageDelegate = null;
            m_OnEmulationModeSetDelegate = null;
            m_OnEmulationModeMissingDelegate = null;
        }

        /// <summary>
        /// Because cancel is passed by reference, a handler can set it to ask the caller to cancel.
        /// With no handler, the caller's value comes back unchanged.
        /// </summary>
        public void OnResponse(string url, string headers, ref bool cancel)
        {
            if (m_OnResponseDelegate != null)
            {
                m_OnResponseDelegate(url, headers, ref cancel);
            }
        }

        public void OnRequest(string url, string headers, ref bool cancel)
        {
            if (m_OnRequestDelegate != null)
            {
                m_OnRequestDelegate(url, headers, ref cancel);
            }
        }

        public void OnTraceMessage(string message)
        {
            if (m_OnTraceMessageDelegate != null)
            {
                m_OnTraceMessageDelegate(message);
            }
        }

        public void OnEmulationModeSet(string processName, string emulationMode)
        {
            if (m_OnEmulationModeSetDelegate != null)
            {
                m_OnEmulationModeSetDelegate(processName, emulationMode);
            }
        }

        /// <summary>
        /// A handler may write emulationMode to supply a value for the process. Otherwise the
        /// caller's string is returned as it was.
        /// </summary>
        public void OnEmulationModeMissing(string processName, ref string emulationMode)
        {
            if (m_OnEmulationModeMissingDelegate != null)
            {
                m_OnEmulationModeMissingDelegate(processName, ref emulationMode);
            }
        }
    }

    /// <summary>
    /// ComImport with this Guid lets the runtime create and call the native object.
    /// ComSourceInterfaces names the event interface in a double-null-terminated list.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6DFA9872-8404-4241-808F-FB2C5B249EA6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BrowserUtil._IHttpInterceptorEvents\0\0")]
    public class HttpInterceptorClass : IHttpInterceptor, HttpInterceptor, _IHttpInterceptorEvents_Event
    {
        /// <summary>
        /// The extern InternalCall body is provided by the runtime. The call goes to the COM object
        /// under dispatch id 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Start();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Stop();

        /// <summary>
        /// The extern event accessors are also runtime-provided and wire handlers to the source
        /// interface.
        /// </summary>
        public virtual extern event _IHttpInterceptorEvents_OnResponseEventHandler OnResponse;

        public virtual extern event _IHttpInterceptorEvents_OnRequestEventHandler OnRequest;

        public virtual extern event _IHttpInterceptorEvents_OnTraceMessageEventHandler OnTraceMessage;

        public virtual extern event _IHttpInterceptorEvents_OnEmulationModeSetEventHandler OnEmulationModeSet;

        public virtual extern event _IHttpInterceptorEvents_OnEmulationModeMissingEventHandler OnEmulationModeMissing;
    }
}
