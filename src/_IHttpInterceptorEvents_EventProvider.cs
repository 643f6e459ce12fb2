/*
 * Exposes COM connection-point events of the _IHttpInterceptorEvents source interface as
 * add/remove handler methods. The first add of any event looks up the connection point from the
 * container given to the constructor. Each add then creates its own sink helper, advises it on
 * that connection point, and keeps it in one shared list. Removing a handler unadvises the first
 * sink holding an equal delegate for that event. When the last sink goes, the connection point is
 * released and the state reset, so a later add starts over. Every add and remove locks on the
 * instance.
 */
namespace BrowserUtil
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

  // ************************************************************************
  // Component implementing the _IHttpInterceptorEvents_Event interface
  // ************************************************************************
    internal sealed partial class _IHttpInterceptorEvents_EventProvider : _IHttpInterceptorEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object from the constructor. Only Init reads it, and it is kept for the
        /// provider's lifetime so the connection point can be looked up again after being released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add, in the order added, across all five events. It is null
        /// until the first add and becomes null again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not initialized. The add methods test it to decide whether Init must run, and
        /// a last-sink removal sets it back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point whose interface id is the GUID of
        /// _IHttpInterceptorEvents, then starts an empty sink list. Only callers already holding
        /// the instance lock call it.
        /// </summary>
        private void Init()
        {
            Guid g = typeof(_IHttpInterceptorEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Gives COM a fresh sink for each handler. Adding the same handler twice therefore makes
        /// two sinks with two cookies, and one remove call takes away only one of them.
        /// </summary>
        public void add_OnResponse(_IHttpInterceptorEvents_OnResponseEventHandler handler)
        {
            // Every add and remove takes this same lock, so Init, Advise and list changes from
            // different threads don't interleave.
            lock (this) 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IHttpInterceptorEvents_SinkHelper oSink = new _IHttpInterceptorEvents_SinkHelper();
                // Advise registers the sink with the source and writes the cookie straight into
                // the sink; remove later passes that cookie to Unadvise.
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                // The sink carries a delegate for this one event only. Its other delegate fields
                // stay unset, which is why the remove methods check for null before comparing.
                oSink.m_OnResponseDelegate = handler;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        /// <summary>
        /// Scans the shared list from the front and removes only the first sink whose OnResponse
        /// delegate equals the handler. A handler never added, or a provider with no sinks, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnResponse(_IHttpInterceptorEvents_OnResponseEventHandler handler)
        {
            lock (this) 
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal. The loop breaks right after the single
                    // RemoveAt, so the shifted indices are never read.
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        _IHttpInterceptorEvents_SinkHelper oSink = ((_IHttpInterceptorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same object and method matches the one that was added.
                        if ((oSink.m_OnResponseDelegate != null) && oSink.m_OnResponseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // iSinkCount is the count before RemoveAt, so 1 means the list is now
                            // empty. For example, with one OnResponse and one OnRequest sink the
                            // count is 2, and the connection point is kept.
                            if (iSinkCount == 1)
                            {
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its initial state, so the next add calls Init and
                                // looks up the connection point again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Works like add_OnResponse but stores the handler in the sink's OnRequest slot. All
        /// events share one connection point and one list.
        /// </summary>
        public void add_OnRequest(_IHttpInterceptorEvents_OnRequestEventHandler handler)
        {
            lock (this) 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IHttpInterceptorEvents_SinkHelper oSink = new _IHttpInterceptorEvents_SinkHelper();
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_OnRequestDelegate = handler;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        /// <summary>
        /// Uses the same matching and teardown as remove_OnResponse, comparing only OnRequest
        /// delegates. The last-sink check counts sinks of every event.
        /// </summary>
        public void remove_OnRequest(_IHttpInterceptorEvents_OnRequestEventHandler handler)
        {
            lock (this) 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        _IHttpInterceptorEvents_SinkHelper oSink = ((_IHttpInterceptorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((oSink.m_OnRequestDelegate != null) && oSink.m_OnRequestDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other adds, filling only the sink's OnTraceMessage slot.
        /// </summary>
        public void add_OnTraceMessage(_IHttpInterceptorEvents_OnTraceMessageEventHandler handler)
        {
            lock (this) 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IHttpInterceptorEvents_SinkHelper oSink = new _IHttpInterceptorEvents_SinkHelper();
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_OnTraceMessageDelegate = handler;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        /// <summary>
        /// Matches on OnTraceMessage delegates only, and releases the shared connection point when
        /// this was the last sink of any event.
        /// </summary>
        public void remove_OnTraceMessage(_IHttpInterceptorEvents_OnTraceMessageEventHandler handler)
        {
            lock (this) 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        _IHttpInterceptorEvents_SinkHelper oSink = ((_IHttpInterceptorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((oSink.m_OnTraceMessageDelegate != null) && oSink.m_OnTraceMessageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other adds, filling only the sink's OnEmulationModeSet slot.
        /// </summary>
        public void add_OnEmulationModeSet(_IHttpInterceptorEvents_OnEmulationModeSetEventHandler handler)
        {
            lock (this) 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IHttpInterceptorEvents_SinkHelper oSink = new _IHttpInterceptorEvents_SinkHelper();
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_OnEmulationModeSetDelegate = handler;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        /// <summary>
        /// Matches on OnEmulationModeSet delegates only. It unadvises one sink per call and resets
        /// the shared state when the list empties.
        /// </summary>
        public void remove_OnEmulationModeSet(_IHttpInterceptorEvents_OnEmulationModeSetEventHandler handler)
        {
            lock (this) 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        _IHttpInterceptorEvents_SinkHelper oSink = ((_IHttpInterceptorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((oSink.m_OnEmulationModeSetDelegate != null) && oSink.m_OnEmulationModeSetDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other adds, filling only the sink's OnEmulationModeMissing slot.
        /// </summary>
        public void add_OnEmulationModeMissing(_IHttpInterceptorEvents_OnEmulationModeMissingEventHandler handler)
        {
            lock (this) 
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IHttpInterceptorEvents_SinkHelper oSink = new _IHttpInterceptorEvents_SinkHelper();
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_OnEmulationModeMissingDelegate = handler;
                m_aEventSinkHelpers.Add(oSink);
            }
        }
        /// <summary>
        /// Matches on OnEmulationModeMissing delegates only, with the same single-removal and
        /// last-sink teardown as the other removes.
        /// </summary>
        public void remove_OnEmulationModeMissing(_IHttpInterceptorEvents_OnEmulationModeMissingEventHandler handler)
        {
            lock (this) 
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        _IHttpInterceptorEvents_SinkHelper oSink = ((_IHttpInterceptorEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((oSink.m_OnEmulationModeMissingDelegate != null) && oSink.m_OnEmulationModeMissingDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (iSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the source as an IConnectionPointContainer. The cast fails here if the object
        /// doesn't implement it, and no connection point is looked up until the first add.
        /// </summary>
        public _IHttpInterceptorEvents_EventProvider(Object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(ConnectionPointContainer));
        }
        /// <summary>
        /// Calls the type's non-public instance Finalize method through reflection, then tells the
        /// garbage collector not to finalize this object again.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Runs only after the reflective call returns without throwing, so finalization stays
            // enabled if that call fails.
            GC.SuppressFinalize(this);
        }
    }
}
