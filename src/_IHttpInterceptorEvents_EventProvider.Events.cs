/*
 * Implements the five _IHttpInterceptorEvents_Event events explicitly, with every accessor
 * forwarding its handler to the add_ or remove_ method of the same event. The finalizer tears the
 * COM connections down: under a lock on the instance, it unadvises each sink in
 * m_aEventSinkHelpers by its cookie and then releases the connection point.
 */
namespace BrowserUtil
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IHttpInterceptorEvents_EventProvider
    {
        /// <summary>
        /// The implementation is explicit, so these events are reached only through the
        /// _IHttpInterceptorEvents_Event interface.
        /// </summary>
        event _IHttpInterceptorEvents_OnResponseEventHandler _IHttpInterceptorEvents_Event.OnResponse
        {
            add
            {
                add_OnResponse(value);
            }
            remove
            {
                remove_OnResponse(value);
            }
        }

        event _IHttpInterceptorEvents_OnRequestEventHandler _IHttpInterceptorEvents_Event.OnRequest
        {
            add
            {
                add_OnRequest(value);
            }
            remove
            {
                remove_OnRequest(value);
            }
        }

        event _IHttpInterceptorEvents_OnTraceMessageEventHandler _IHttpInterceptorEvents_Event.OnTraceMessage
        {
            add
            {
                add_OnTraceMessage(value);
            }
            remove
            {
                remove_OnTraceMessage(value);
            }
        }

        event _IHttpInterceptorEvents_OnEmulationModeSetEventHandler _IHttpInterceptorEvents_Event.OnEmulationModeSet
        {
            add
            {
                add_OnEmulationModeSet(value);
            }
            remove
            {
                remove_OnEmulationModeSet(value);
            }
        }

        event _IHttpInterceptorEvents_OnEmulationModeMissingEventHandler _IHttpInterceptorEvents_Event.OnEmulationModeMissing
        {
            add
            {
                add_OnEmulationModeMissing(value);
            }
            remove
            {
                remove_OnEmulationModeMissing(value);
            }
        }

        /// <summary>
        /// Unadvises every sink still registered and releases the connection point. Dispose runs
        /// this at once; otherwise the garbage collector does.
        /// </summary>
        ~_IHttpInterceptorEvents_EventProvider()
        {
            // Locks the instance so that teardown shares a monitor with any other code that locks
            // this object.
            lock (this)
            {
                // A null connection point leaves nothing to unadvise or release, and the finalizer
                // then does nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (_IHttpInterceptorEvents_SinkHelper oSink in m_aEventSinkHelpers)
                    {
                        // The cookie is the value that Advise returned for this sink, and
                        // IConnectionPoint.Unadvise needs it to find that connection.
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                    }
                    // Exceptions from the release are swallowed because an exception escaping a
                    // finalizer ends the process.
                    try
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
