/*
 * Connects .NET event subscriptions to a COM object's connection point for INativeBrowserEvents.
 * The constructor keeps only the container. The first add looks up the connection point, every add
 * then advises a new sink and records it, and a remove that empties the list releases the
 * connection point and clears the list, returning to the state right after construction. The
 * finalizer, which Dispose runs early, unadvises whatever sinks remain. Every one of these steps
 * locks the provider object itself, so adds, removes and cleanup never overlap.
 */
namespace BrowserUtil
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Component implementing the INativeBrowserEvents_Event interface. It follows
    /// _IHttpInterceptorEvents_EventProvider: each subscription gets its own sink, carrying just
    /// that handler and its advise cookie, and removal unadvises the first sink whose handler equals
    /// the one removed. Every event's accessors go through AddHandler and RemoveHandler.
    /// </summary>
    internal sealed class INativeBrowserEvents_EventProvider : INativeBrowserEvents_Event, IDisposable
    {
        /// <summary>
        /// The object passed to the constructor, viewed as a connection point container; it is kept
        /// for the provider's lifetime and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every currently advised sink in the order it was added; null before the first add and
        /// again after the last remove, which is why RemoveHandler checks it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last sink is removed; AddHandler tests it to
        /// decide whether Init is needed, and the finalizer tests it to decide whether there is
        /// anything to unadvise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// No connection point is requested until the first handler is added.
        /// </summary>
        public INativeBrowserEvents_EventProvider(Object ConnectionPointContainer)
        {
            // The cast throws InvalidCastException here, at construction, if the object does not
            // implement IConnectionPointContainer, rather than at the first subscription.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(ConnectionPointContainer));
        }

        /// <summary>
        /// Called only from AddHandler, under the lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            // Copied into a local because FindConnectionPoint takes the GUID by ref, and a
            // property value such as Type.GUID cannot be passed by ref.
            Guid g = typeof(INativeBrowserEvents).GUID;
            // The connection point is requested for the source interface's GUID, so sinks advised
            // on it receive the calls made through INativeBrowserEvents.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // The list is created only after the lookup has returned, and is created anew on each
            // Init after a full release.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new sink and lets setHandler put the handler into its field for the event.
        /// </summary>
        private void AddHandler(Action<INativeBrowserEvents_SinkHelper> setHandler)
        {
            // Locking the provider itself serializes this with RemoveHandler and the finalizer,
            // which lock the same object, so the list, the connection point and the cookies change
            // together.
            lock (this)
            {
                // True on the first add and on the first add after the last remove; Init then
                // creates both the connection point and the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new sink for every call, even when the same handler is added again, so two
                // adds of one handler give two sinks and two advises.
                INativeBrowserEvents_SinkHelper oSink = new INativeBrowserEvents_SinkHelper();
                // Advise writes the connection's cookie straight into the sink's field, and
                // RemoveHandler and the finalizer later hand that cookie back to Unadvise; if
                // Advise throws, the exception leaves before the sink reaches the list.
                m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                // setHandler is the event accessor's lambda; it stores value into the one delegate
                // field that belongs to its event and leaves the sink's other fields untouched.
                setHandler(oSink);
                // Recording the sink last means the list holds only sinks whose Advise succeeded.
                m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Unadvises the first sink whose field for the event, read by getHandler, equals the
        /// handler. The last removal releases the connection point, so the next add calls Init again.
        /// </summary>
        private void RemoveHandler(Func<INativeBrowserEvents_SinkHelper, Delegate> getHandler, Delegate handler)
        {
            // Same lock as AddHandler and the finalizer, so a removal never sees a sink that is
            // advised but not yet in the list.
            lock (this)
            {
                // Null means no sink is advised, either before any add or after the last remove;
                // the call then returns without doing anything.
                if (m_aEventSinkHelpers != null)
                {
                    // Read before the loop; the loop stops at its first RemoveAt, so the list
                    // never shrinks while still being walked, and the saved count still tells
                    // whether the removed sink was the only one.
                    int iSinkCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iSinkCount; i++)
                    {
                        // The list is an untyped ArrayList, so each entry is cast back to the sink
                        // type; only AddHandler adds to it, always a sink of that type.
                        INativeBrowserEvents_SinkHelper oSink = ((INativeBrowserEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // getHandler reads only this event's field, so a sink created for another
                        // event does not match unless that field equals handler.
                        Delegate oHandler = getHandler(oSink);
                        // Delegate.Equals compares target and method, and for a combined delegate
                        // the whole invocation list, so removing h1 does not match a sink that
                        // stores h1 + h2; a null handler never matches.
                        if ((oHandler != null) && oHandler.Equals(handler))
                        {
                            // Example: sinks [A: TitleChange h, B: DocumentComplete g, C:
                            // TitleChange h]; removing h from TitleChange matches A at i = 0,
                            // removes and unadvises it, and leaves B and C, so a second removal is
                            // needed for C.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie Advise stored in the sink, ending that
                            // sink's connection.
                            m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // iSinkCount is the size before RemoveAt, so 1 means the list is now
                            // empty.
                            if (iSinkCount == 1)
                            {
                                // Releasing the connection point and nulling it together with the
                                // list puts the provider back where it was after construction; the
                                // next AddHandler sees a null connection point and calls Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed; later sinks with an equal handler
                            // stay advised.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All 76 explicit event implementations repeat this pattern and differ only in the
        /// delegate type and in the sink field named in their two lambdas; the add and remove
        /// lambdas of one event must name the same field, or its handlers could not be found again.
        /// </summary>
        event INativeBrowserEvents_StatusTextChangeEventHandler INativeBrowserEvents_Event.StatusTextChange
        {
            add
            {
                // The lambda captures value, so the delegate stored in the sink is the very one
                // the caller passed, and later Equals comparisons see that instance.
                AddHandler(oSink => oSink.m_StatusTextChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_StatusTextChangeDelegate, value);
            }
        }

        /// <summary>
        /// Handlers for different events never share a sink: adding one handler to ProgressChange
        /// and one to StatusTextChange advises two sinks, each with one field set.
        /// </summary>
        event INativeBrowserEvents_ProgressChangeEventHandler INativeBrowserEvents_Event.ProgressChange
        {
            add
            {
                AddHandler(oSink => oSink.m_ProgressChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_ProgressChangeDelegate, value);
            }
        }

        event INativeBrowserEvents_CommandStateChangeEventHandler INativeBrowserEvents_Event.CommandStateChange
        {
            add
            {
                AddHandler(oSink => oSink.m_CommandStateChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_CommandStateChangeDelegate, value);
            }
        }

        /// <summary>
        /// The sink is advised before this lambda stores the handler, and both happen inside the
        /// lock held by AddHandler.
        /// </summary>
        event INativeBrowserEvents_DownloadBeginEventHandler INativeBrowserEvents_Event.DownloadBegin
        {
            add
            {
                AddHandler(oSink => oSink.m_DownloadBeginDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_DownloadBeginDelegate, value);
            }
        }

        event INativeBrowserEvents_DownloadCompleteEventHandler INativeBrowserEvents_Event.DownloadComplete
        {
            add
            {
                AddHandler(oSink => oSink.m_DownloadCompleteDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_DownloadCompleteDelegate, value);
            }
        }

        event INativeBrowserEvents_TitleChangeEventHandler INativeBrowserEvents_Event.TitleChange
        {
            add
            {
                AddHandler(oSink => oSink.m_TitleChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_TitleChangeDelegate, value);
            }
        }

        event INativeBrowserEvents_PropertyChangeEventHandler INativeBrowserEvents_Event.PropertyChange
        {
            add
            {
                AddHandler(oSink => oSink.m_PropertyChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_PropertyChangeDelegate, value);
            }
        }

        /// <summary>
        /// The provider stores this handler without looking at its parameters, so the ref arguments
        /// of BeforeNavigate2 make no difference to how it is added or removed.
        /// </summary>
        event INativeBrowserEvents_BeforeNavigate2EventHandler INativeBrowserEvents_Event.BeforeNavigate2
        {
            add
            {
                AddHandler(oSink => oSink.m_BeforeNavigate2Delegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_BeforeNavigate2Delegate, value);
            }
        }

        event INativeBrowserEvents_NewWindow2EventHandler INativeBrowserEvents_Event.NewWindow2
        {
            add
            {
                AddHandler(oSink => oSink.m_NewWindow2Delegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_NewWindow2Delegate, value);
            }
        }

        event INativeBrowserEvents_NavigateComplete2EventHandler INativeBrowserEvents_Event.NavigateComplete2
        {
            add
            {
                AddHandler(oSink => oSink.m_NavigateComplete2Delegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_NavigateComplete2Delegate, value);
            }
        }

        /// <summary>
        /// DocumentComplete subscriptions, like all others, keep the connection point alive: it is
        /// released only when the sink list as a whole becomes empty, not when this event loses its
        /// last handler.
        /// </summary>
        event INativeBrowserEvents_DocumentCompleteEventHandler INativeBrowserEvents_Event.DocumentComplete
        {
            add
            {
                AddHandler(oSink => oSink.m_DocumentCompleteDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_DocumentCompleteDelegate, value);
            }
        }

        /// <summary>
        /// OnQuit's delegate takes no arguments, but its sink still gets its own cookie and list
        /// entry like any other.
        /// </summary>
        event INativeBrowserEvents_OnQuitEventHandler INativeBrowserEvents_Event.OnQuit
        {
            add
            {
                AddHandler(oSink => oSink.m_OnQuitDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnQuitDelegate, value);
            }
        }

        event INativeBrowserEvents_OnVisibleEventHandler INativeBrowserEvents_Event.OnVisible
        {
            add
            {
                AddHandler(oSink => oSink.m_OnVisibleDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnVisibleDelegate, value);
            }
        }

        event INativeBrowserEvents_OnToolBarEventHandler INativeBrowserEvents_Event.OnToolBar
        {
            add
            {
                AddHandler(oSink => oSink.m_OnToolBarDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnToolBarDelegate, value);
            }
        }

        event INativeBrowserEvents_OnMenuBarEventHandler INativeBrowserEvents_Event.OnMenuBar
        {
            add
            {
                AddHandler(oSink => oSink.m_OnMenuBarDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnMenuBarDelegate, value);
            }
        }

        event INativeBrowserEvents_OnStatusBarEventHandler INativeBrowserEvents_Event.OnStatusBar
        {
            add
            {
                AddHandler(oSink => oSink.m_OnStatusBarDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnStatusBarDelegate, value);
            }
        }

        event INativeBrowserEvents_OnFullScreenEventHandler INativeBrowserEvents_Event.OnFullScreen
        {
            add
            {
                AddHandler(oSink => oSink.m_OnFullScreenDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnFullScreenDelegate, value);
            }
        }

        event INativeBrowserEvents_OnTheaterModeEventHandler INativeBrowserEvents_Event.OnTheaterMode
        {
            add
            {
                AddHandler(oSink => oSink.m_OnTheaterModeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnTheaterModeDelegate, value);
            }
        }

        event INativeBrowserEvents_WindowSetResizableEventHandler INativeBrowserEvents_Event.WindowSetResizable
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowSetResizableDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowSetResizableDelegate, value);
            }
        }

        event INativeBrowserEvents_WindowSetLeftEventHandler INativeBrowserEvents_Event.WindowSetLeft
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowSetLeftDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowSetLeftDelegate, value);
            }
        }

        event INativeBrowserEvents_WindowSetTopEventHandler INativeBrowserEvents_Event.WindowSetTop
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowSetTopDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowSetTopDelegate, value);
            }
        }

        event INativeBrowserEvents_WindowSetWidthEventHandler INativeBrowserEvents_Event.WindowSetWidth
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowSetWidthDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowSetWidthDelegate, value);
            }
        }

        event INativeBrowserEvents_WindowSetHeightEventHandler INativeBrowserEvents_Event.WindowSetHeight
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowSetHeightDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowSetHeightDelegate, value);
            }
        }

        /// <summary>
        /// Removal follows list order: if h is added to WindowClosing, then g, then h again,
        /// removing h twice unadvises the two h sinks and leaves g.
        /// </summary>
        event INativeBrowserEvents_WindowClosingEventHandler INativeBrowserEvents_Event.WindowClosing
        {
            add
            {
                AddHandler(oSink => oSink.m_WindowClosingDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_WindowClosingDelegate, value);
            }
        }

        event INativeBrowserEvents_ClientToHostWindowEventHandler INativeBrowserEvents_Event.ClientToHostWindow
        {
            add
            {
                AddHandler(oSink => oSink.m_ClientToHostWindowDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_ClientToHostWindowDelegate, value);
            }
        }

        event INativeBrowserEvents_SetSecureLockIconEventHandler INativeBrowserEvents_Event.SetSecureLockIcon
        {
            add
            {
                AddHandler(oSink => oSink.m_SetSecureLockIconDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_SetSecureLockIconDelegate, value);
            }
        }

        event INativeBrowserEvents_FileDownloadEventHandler INativeBrowserEvents_Event.FileDownload
        {
            add
            {
                AddHandler(oSink => oSink.m_FileDownloadDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_FileDownloadDelegate, value);
            }
        }

        event INativeBrowserEvents_NavigateErrorEventHandler INativeBrowserEvents_Event.NavigateError
        {
            add
            {
                AddHandler(oSink => oSink.m_NavigateErrorDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_NavigateErrorDelegate, value);
            }
        }

        /// <summary>
        /// Both lambdas here are built anew on every add or remove; only value, which they capture,
        /// has to match between the calls.
        /// </summary>
        event INativeBrowserEvents_PrintTemplateInstantiationEventHandler INativeBrowserEvents_Event.PrintTemplateInstantiation
        {
            add
            {
                AddHandler(oSink => oSink.m_PrintTemplateInstantiationDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_PrintTemplateInstantiationDelegate, value);
            }
        }

        event INativeBrowserEvents_PrintTemplateTeardownEventHandler INativeBrowserEvents_Event.PrintTemplateTeardown
        {
            add
            {
                AddHandler(oSink => oSink.m_PrintTemplateTeardownDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_PrintTemplateTeardownDelegate, value);
            }
        }

        event INativeBrowserEvents_UpdatePageStatusEventHandler INativeBrowserEvents_Event.UpdatePageStatus
        {
            add
            {
                AddHandler(oSink => oSink.m_UpdatePageStatusDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_UpdatePageStatusDelegate, value);
            }
        }

        /// <summary>
        /// Each add locks, advises and lists one sink, so subscribing n handlers across any events
        /// costs n Advise calls and n list entries.
        /// </summary>
        event INativeBrowserEvents_PrivacyImpactedStateChangeEventHandler INativeBrowserEvents_Event.PrivacyImpactedStateChange
        {
            add
            {
                AddHandler(oSink => oSink.m_PrivacyImpactedStateChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_PrivacyImpactedStateChangeDelegate, value);
            }
        }

        /// <summary>
        /// Removing a NewWindow3 handler that was never added walks the whole list, finds no match
        /// and leaves every sink and the connection point as they were.
        /// </summary>
        event INativeBrowserEvents_NewWindow3EventHandler INativeBrowserEvents_Event.NewWindow3
        {
            add
            {
                AddHandler(oSink => oSink.m_NewWindow3Delegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_NewWindow3Delegate, value);
            }
        }

        event INativeBrowserEvents_OnScriptErrorEventHandler INativeBrowserEvents_Event.OnScriptError
        {
            add
            {
                AddHandler(oSink => oSink.m_OnScriptErrorDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnScriptErrorDelegate, value);
            }
        }

        event INativeBrowserEvents_OnUserRefreshEventHandler INativeBrowserEvents_Event.OnUserRefresh
        {
            add
            {
                AddHandler(oSink => oSink.m_OnUserRefreshDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnUserRefreshDelegate, value);
            }
        }

        event INativeBrowserEvents_OnUserNewWindowEventHandler INativeBrowserEvents_Event.OnUserNewWindow
        {
            add
            {
                AddHandler(oSink => oSink.m_OnUserNewWindowDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnUserNewWindowDelegate, value);
            }
        }

        event INativeBrowserEvents_OnUserZoomChangedEventHandler INativeBrowserEvents_Event.OnUserZoomChanged
        {
            add
            {
                AddHandler(oSink => oSink.m_OnUserZoomChangedDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnUserZoomChangedDelegate, value);
            }
        }

        event INativeBrowserEvents_OnUserRefreshCompletelyEventHandler INativeBrowserEvents_Event.OnUserRefreshCompletely
        {
            add
            {
                AddHandler(oSink => oSink.m_OnUserRefreshCompletelyDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnUserRefreshCompletelyDelegate, value);
            }
        }

        /// <summary>
        /// Returning bool does not change how the handler is kept: the sink field holds the
        /// OnDocumentHelp delegate until it is removed or the provider is cleaned up.
        /// </summary>
        event INativeBrowserEvents_OnDocumentHelpEventHandler INativeBrowserEvents_Event.OnDocumentHelp
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentHelpDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentHelpDelegate, value);
            }
        }

        /// <summary>
        /// A second lambda with the same body is a different anonymous function and does not equal
        /// the first, so removal must pass the instance that was added.
        /// </summary>
        event INativeBrowserEvents_OnDocumentClickEventHandler INativeBrowserEvents_Event.OnDocumentClick
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentClickDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentClickDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDblclickEventHandler INativeBrowserEvents_Event.OnDocumentDblclick
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDblclickDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDblclickDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentKeydownEventHandler INativeBrowserEvents_Event.OnDocumentKeydown
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentKeydownDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentKeydownDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentKeyupEventHandler INativeBrowserEvents_Event.OnDocumentKeyup
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentKeyupDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentKeyupDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentKeypressEventHandler INativeBrowserEvents_Event.OnDocumentKeypress
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentKeypressDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentKeypressDelegate, value);
            }
        }

        /// <summary>
        /// This class has no path that calls a stored handler; for every event it only adds and
        /// removes sinks.
        /// </summary>
        event INativeBrowserEvents_OnDocumentMousedownEventHandler INativeBrowserEvents_Event.OnDocumentMousedown
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMousedownDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMousedownDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentMousemoveEventHandler INativeBrowserEvents_Event.OnDocumentMousemove
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMousemoveDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMousemoveDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentMouseupEventHandler INativeBrowserEvents_Event.OnDocumentMouseup
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMouseupDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMouseupDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentMouseoutEventHandler INativeBrowserEvents_Event.OnDocumentMouseout
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMouseoutDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMouseoutDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentMouseoverEventHandler INativeBrowserEvents_Event.OnDocumentMouseover
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMouseoverDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMouseoverDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentReadystateChangeEventHandler INativeBrowserEvents_Event.OnDocumentReadystateChange
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentReadystateChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentReadystateChangeDelegate, value);
            }
        }

        /// <summary>
        /// RemoveHandler receives value as Delegate, so the comparison does not depend on the
        /// event's delegate type, and the getHandler lambda returns the sink's field as Delegate
        /// for the same reason.
        /// </summary>
        event INativeBrowserEvents_OnDocumentBeforeUpdateEventHandler INativeBrowserEvents_Event.OnDocumentBeforeUpdate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentBeforeUpdateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentBeforeUpdateDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentAfterUpdateEventHandler INativeBrowserEvents_Event.OnDocumentAfterUpdate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentAfterUpdateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentAfterUpdateDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentRowExitEventHandler INativeBrowserEvents_Event.OnDocumentRowExit
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentRowExitDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentRowExitDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentRowEnterEventHandler INativeBrowserEvents_Event.OnDocumentRowEnter
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentRowEnterDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentRowEnterDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDragStartEventHandler INativeBrowserEvents_Event.OnDocumentDragStart
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDragStartDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDragStartDelegate, value);
            }
        }

        /// <summary>
        /// A handler added here and never removed stays advised until the finalizer or Dispose
        /// unadvises it.
        /// </summary>
        event INativeBrowserEvents_OnDocumentSelectStartEventHandler INativeBrowserEvents_Event.OnDocumentSelectStart
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentSelectStartDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentSelectStartDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentErrorUpdateEventHandler INativeBrowserEvents_Event.OnDocumentErrorUpdate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentErrorUpdateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentErrorUpdateDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentContextMenuEventHandler INativeBrowserEvents_Event.OnDocumentContextMenu
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentContextMenuDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentContextMenuDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentStopEventHandler INativeBrowserEvents_Event.OnDocumentStop
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentStopDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentStopDelegate, value);
            }
        }

        /// <summary>
        /// Every subscription adds one sink to the shared list, so the cost of a removal grows with
        /// the number of subscriptions to all events, not just this one.
        /// </summary>
        event INativeBrowserEvents_OnDocumentRowsDeleteEventHandler INativeBrowserEvents_Event.OnDocumentRowsDelete
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentRowsDeleteDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentRowsDeleteDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentRowsInsertedEventHandler INativeBrowserEvents_Event.OnDocumentRowsInserted
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentRowsInsertedDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentRowsInsertedDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentCellChangeEventHandler INativeBrowserEvents_Event.OnDocumentCellChange
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentCellChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentCellChangeDelegate, value);
            }
        }

        /// <summary>
        /// OnDocumentPropertyChange and PropertyChange are separate events with separate sink
        /// fields; a handler removed from one is never looked for in the other's field.
        /// </summary>
        event INativeBrowserEvents_OnDocumentPropertyChangeEventHandler INativeBrowserEvents_Event.OnDocumentPropertyChange
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentPropertyChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentPropertyChangeDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDatasetChangedEventHandler INativeBrowserEvents_Event.OnDocumentDatasetChanged
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDatasetChangedDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDatasetChangedDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDataAvailableEventHandler INativeBrowserEvents_Event.OnDocumentDataAvailable
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDataAvailableDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDataAvailableDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDatasetCompleteEventHandler INativeBrowserEvents_Event.OnDocumentDatasetComplete
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDatasetCompleteDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDatasetCompleteDelegate, value);
            }
        }

        /// <summary>
        /// The provider keeps no per-event count; whether this event has a handler can only be
        /// learned by reading m_OnDocumentBeforeEditFocusDelegate on each sink.
        /// </summary>
        event INativeBrowserEvents_OnDocumentBeforeEditFocusEventHandler INativeBrowserEvents_Event.OnDocumentBeforeEditFocus
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentBeforeEditFocusDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentBeforeEditFocusDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentSelectionChangeEventHandler INativeBrowserEvents_Event.OnDocumentSelectionChange
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentSelectionChangeDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentSelectionChangeDelegate, value);
            }
        }

        /// <summary>
        /// The delegate stored here is the caller's own object; the provider does not wrap it.
        /// </summary>
        event INativeBrowserEvents_OnDocumentControlSelectEventHandler INativeBrowserEvents_Event.OnDocumentControlSelect
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentControlSelectDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentControlSelectDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentMousewheelEventHandler INativeBrowserEvents_Event.OnDocumentMousewheel
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentMousewheelDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentMousewheelDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentFocusInEventHandler INativeBrowserEvents_Event.OnDocumentFocusIn
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentFocusInDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentFocusInDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentFocusOutEventHandler INativeBrowserEvents_Event.OnDocumentFocusOut
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentFocusOutDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentFocusOutDelegate, value);
            }
        }

        /// <summary>
        /// If an earlier remove released the connection point, subscribing here triggers Init again
        /// and looks up a new connection point from the same container.
        /// </summary>
        event INativeBrowserEvents_OnDocumentActivateEventHandler INativeBrowserEvents_Event.OnDocumentActivate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentActivateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentActivateDelegate, value);
            }
        }

        event INativeBrowserEvents_OnDocumentDeactivateEventHandler INativeBrowserEvents_Event.OnDocumentDeactivate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentDeactivateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentDeactivateDelegate, value);
            }
        }

        /// <summary>
        /// Removing from OnDocumentBeforeActivate a handler that was added to
        /// OnDocumentBeforeDeactivate finds nothing, even if both wrap the same method, because the
        /// fields compared differ.
        /// </summary>
        event INativeBrowserEvents_OnDocumentBeforeActivateEventHandler INativeBrowserEvents_Event.OnDocumentBeforeActivate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentBeforeActivateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentBeforeActivateDelegate, value);
            }
        }

        /// <summary>
        /// Like the 75 accessors before it, this one holds no state of its own; everything it adds
        /// lives in the sink list shared with all other events.
        /// </summary>
        event INativeBrowserEvents_OnDocumentBeforeDeactivateEventHandler INativeBrowserEvents_Event.OnDocumentBeforeDeactivate
        {
            add
            {
                AddHandler(oSink => oSink.m_OnDocumentBeforeDeactivateDelegate = value);
            }
            remove
            {
                RemoveHandler(oSink => oSink.m_OnDocumentBeforeDeactivateDelegate, value);
            }
        }

        /// <summary>
        /// Unadvises every sink still registered and releases the connection point. Dispose runs
        /// this at once; otherwise the garbage collector does.
        /// </summary>
        ~INativeBrowserEvents_EventProvider()
        {
            // Same lock as AddHandler and RemoveHandler, so Dispose cannot run this cleanup in the
            // middle of an add or remove.
            lock (this)
            {
                // A null connection point means no sink is advised, either because nothing was
                // ever added or because the last remove already released it, so there is nothing
                // to clean up.
                if (m_ConnectionPoint != null)
                {
                    // Each remaining sink is unadvised with its own cookie, whichever event it was
                    // created for.
                    foreach (INativeBrowserEvents_SinkHelper oSink in m_aEventSinkHelpers)
                    {
                        // The list is only read here, not changed, so unadvising does not disturb
                        // the foreach enumeration.
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                    }
                    // Only failures of ReleaseComObject are caught and ignored; an exception from
                    // Unadvise above is not caught here.
                    try
                    {
                        // Releases the runtime callable wrapper's reference to the connection
                        // point, as RemoveHandler does when its last sink goes.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// A C# destructor overrides Object.Finalize, a protected instance method, which is why the
        /// lookup below needs the Instance and NonPublic flags.
        /// </summary>
        public void Dispose()
        {
            // C# cannot call a finalizer directly, so Finalize is invoked through reflection to run
            // its cleanup now, and the garbage collector is kept from running it again.
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
