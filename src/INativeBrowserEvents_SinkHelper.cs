/*
 * Forwards events from a native browser through the INativeBrowserEvents interface to managed
 * delegates held in public fields, one field per event method. The event source calls the
 * interface methods on an instance of this helper. Each method checks its own delegate field and,
 * if it is set, invokes it with the same arguments. Parameters passed by ref go to the handler as
 * the same storage, so values a handler writes (such as cancel flags, sizes or replacement
 * objects) are what the caller sees after the call returns. Methods that return bool report false
 * when no handler is attached. All state lives in the public fields: outside code assigns or
 * clears delegates and the integer m_dwCookie, and this class never changes them after
 * construction.
 */
namespace BrowserUtil
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface(None) stops COM interop from generating a class interface, so COM callers
    /// reach an instance only through the interfaces it implements, here INativeBrowserEvents.
    /// TypeLibType(FHidden) marks the type hidden in any type library exported from the assembly.
    /// The class is sealed and has only an internal constructor, so only code in the same assembly
    /// can create an instance, while any code can set or clear its public delegate fields directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class INativeBrowserEvents_SinkHelper : INativeBrowserEvents
    {
        /// <summary>
        /// Each delegate field below pairs with the interface method of the matching name, and that
        /// method is the only place in this class that reads it. A null field means the event has
        /// no subscriber and its method does nothing. A field can hold a multicast delegate; then
        /// every target runs in invocation order on each call.
        /// </summary>
        public INativeBrowserEvents_StatusTextChangeEventHandler m_StatusTextChangeDelegate;
        public INativeBrowserEvents_ProgressChangeEventHandler m_ProgressChangeDelegate;
        public INativeBrowserEvents_CommandStateChangeEventHandler m_CommandStateChangeDelegate;
        public INativeBrowserEvents_DownloadBeginEventHandler m_DownloadBeginDelegate;
        public INativeBrowserEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        public INativeBrowserEvents_TitleChangeEventHandler m_TitleChangeDelegate;
        public INativeBrowserEvents_PropertyChangeEventHandler m_PropertyChangeDelegate;
        /// <summary>
        /// Its delegate type takes the same ref parameters as BeforeNavigate2, which is what lets a
        /// handler write cancel and the other by-ref values back to the event source.
        /// </summary>
        public INativeBrowserEvents_BeforeNavigate2EventHandler m_BeforeNavigate2Delegate;
        public INativeBrowserEvents_NewWindow2EventHandler m_NewWindow2Delegate;
        public INativeBrowserEvents_NavigateComplete2EventHandler m_NavigateComplete2Delegate;
        public INativeBrowserEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate;
        public INativeBrowserEvents_OnQuitEventHandler m_OnQuitDelegate;
        public INativeBrowserEvents_OnVisibleEventHandler m_OnVisibleDelegate;
        public INativeBrowserEvents_OnToolBarEventHandler m_OnToolBarDelegate;
        public INativeBrowserEvents_OnMenuBarEventHandler m_OnMenuBarDelegate;
        public INativeBrowserEvents_OnStatusBarEventHandler m_OnStatusBarDelegate;
        public INativeBrowserEvents_OnFullScreenEventHandler m_OnFullScreenDelegate;
        public INativeBrowserEvents_OnTheaterModeEventHandler m_OnTheaterModeDelegate;
        public INativeBrowserEvents_WindowSetResizableEventHandler m_WindowSetResizableDelegate;
        public INativeBrowserEvents_WindowSetLeftEventHandler m_WindowSetLeftDelegate;
        public INativeBrowserEvents_WindowSetTopEventHandler m_WindowSetTopDelegate;
        public INativeBrowserEvents_WindowSetWidthEventHandler m_WindowSetWidthDelegate;
        public INativeBrowserEvents_WindowSetHeightEventHandler m_WindowSetHeightDelegate;
        public INativeBrowserEvents_WindowClosingEventHandler m_WindowClosingDelegate;
        public INativeBrowserEvents_ClientToHostWindowEventHandler m_ClientToHostWindowDelegate;
        public INativeBrowserEvents_SetSecureLockIconEventHandler m_SetSecureLockIconDelegate;
        public INativeBrowserEvents_FileDownloadEventHandler m_FileDownloadDelegate;
        public INativeBrowserEvents_NavigateErrorEventHandler m_NavigateErrorDelegate;
        public INativeBrowserEvents_PrintTemplateInstantiationEventHandler m_PrintTemplateInstantiationDelegate;
        public INativeBrowserEvents_PrintTemplateTeardownEventHandler m_PrintTemplateTeardownDelegate;
        public INativeBrowserEvents_UpdatePageStatusEventHandler m_UpdatePageStatusDelegate;
        public INativeBrowserEvents_PrivacyImpactedStateChangeEventHandler m_PrivacyImpactedStateChangeDelegate;
        /// <summary>
        /// NewWindow3's delegate takes dispatch and cancel by ref and the flags and both strings by
        /// value, in the same order as the interface method.
        /// </summary>
        public INativeBrowserEvents_NewWindow3EventHandler m_NewWindow3Delegate;
        public INativeBrowserEvents_OnScriptErrorEventHandler m_OnScriptErrorDelegate;
        public INativeBrowserEvents_OnUserRefreshEventHandler m_OnUserRefreshDelegate;
        public INativeBrowserEvents_OnUserNewWindowEventHandler m_OnUserNewWindowDelegate;
        public INativeBrowserEvents_OnUserZoomChangedEventHandler m_OnUserZoomChangedDelegate;
        public INativeBrowserEvents_OnUserRefreshCompletelyEventHandler m_OnUserRefreshCompletelyDelegate;
        public INativeBrowserEvents_OnDocumentHelpEventHandler m_OnDocumentHelpDelegate;
        public INativeBrowserEvents_OnDocumentClickEventHandler m_OnDocumentClickDelegate;
        public INativeBrowserEvents_OnDocumentDblclickEventHandler m_OnDocumentDblclickDelegate;
        public INativeBrowserEvents_OnDocumentKeydownEventHandler m_OnDocumentKeydownDelegate;
        public INativeBrowserEvents_OnDocumentKeyupEventHandler m_OnDocumentKeyupDelegate;
        public INativeBrowserEvents_OnDocumentKeypressEventHandler m_OnDocumentKeypressDelegate;
        public INativeBrowserEvents_OnDocumentMousedownEventHandler m_OnDocumentMousedownDelegate;
        public INativeBrowserEvents_OnDocumentMousemoveEventHandler m_OnDocumentMousemoveDelegate;
        public INativeBrowserEvents_OnDocumentMouseupEventHandler m_OnDocumentMouseupDelegate;
        public INativeBrowserEvents_OnDocumentMouseoutEventHandler m_OnDocumentMouseoutDelegate;
        public INativeBrowserEvents_OnDocumentMouseoverEventHandler m_OnDocumentMouseoverDelegate;
        /// <summary>
        /// A handler for this event and the other void document handlers below only observe the
        /// event, since their delegate result is neither read nor returned.
        /// </summary>
        public INativeBrowserEvents_OnDocumentReadystateChangeEventHandler m_OnDocumentReadystateChangeDelegate;
        public INativeBrowserEvents_OnDocumentBeforeUpdateEventHandler m_OnDocumentBeforeUpdateDelegate;
        public INativeBrowserEvents_OnDocumentAfterUpdateEventHandler m_OnDocumentAfterUpdateDelegate;
        public INativeBrowserEvents_OnDocumentRowExitEventHandler m_OnDocumentRowExitDelegate;
        public INativeBrowserEvents_OnDocumentRowEnterEventHandler m_OnDocumentRowEnterDelegate;
        public INativeBrowserEvents_OnDocumentDragStartEventHandler m_OnDocumentDragStartDelegate;
        public INativeBrowserEvents_OnDocumentSelectStartEventHandler m_OnDocumentSelectStartDelegate;
        public INativeBrowserEvents_OnDocumentErrorUpdateEventHandler m_OnDocumentErrorUpdateDelegate;
        public INativeBrowserEvents_OnDocumentContextMenuEventHandler m_OnDocumentContextMenuDelegate;
        public INativeBrowserEvents_OnDocumentStopEventHandler m_OnDocumentStopDelegate;
        public INativeBrowserEvents_OnDocumentRowsDeleteEventHandler m_OnDocumentRowsDeleteDelegate;
        public INativeBrowserEvents_OnDocumentRowsInsertedEventHandler m_OnDocumentRowsInsertedDelegate;
        public INativeBrowserEvents_OnDocumentCellChangeEventHandler m_OnDocumentCellChangeDelegate;
        public INativeBrowserEvents_OnDocumentPropertyChangeEventHandler m_OnDocumentPropertyChangeDelegate;
        public INativeBrowserEvents_OnDocumentDatasetChangedEventHandler m_OnDocumentDatasetChangedDelegate;
        public INativeBrowserEvents_OnDocumentDataAvailableEventHandler m_OnDocumentDataAvailableDelegate;
        public INativeBrowserEvents_OnDocumentDatasetCompleteEventHandler m_OnDocumentDatasetCompleteDelegate;
        public INativeBrowserEvents_OnDocumentBeforeEditFocusEventHandler m_OnDocumentBeforeEditFocusDelegate;
        public INativeBrowserEvents_OnDocumentSelectionChangeEventHandler m_OnDocumentSelectionChangeDelegate;
        public INativeBrowserEvents_OnDocumentControlSelectEventHandler m_OnDocumentControlSelectDelegate;
        public INativeBrowserEvents_OnDocumentMousewheelEventHandler m_OnDocumentMousewheelDelegate;
        public INativeBrowserEvents_OnDocumentFocusInEventHandler m_OnDocumentFocusInDelegate;
        public INativeBrowserEvents_OnDocumentFocusOutEventHandler m_OnDocumentFocusOutDelegate;
        public INativeBrowserEvents_OnDocumentActivateEventHandler m_OnDocumentActivateDelegate;
        public INativeBrowserEvents_OnDocumentDeactivateEventHandler m_OnDocumentDeactivateDelegate;
        public INativeBrowserEvents_OnDocumentBeforeActivateEventHandler m_OnDocumentBeforeActivateDelegate;
        public INativeBrowserEvents_OnDocumentBeforeDeactivateEventHandler m_OnDocumentBeforeDeactivateDelegate;
        /// <summary>
        /// Public integer with no meaning inside this class: the constructor sets it to zero and no
        /// method here reads or changes it, so its value comes from whatever outside code assigns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check keeps an event with no subscriber from raising NullReferenceException; in
        /// that case the call returns without effect. If the handler throws, the exception leaves
        /// this method unchanged, because nothing here catches it.
        /// </summary>
        public void StatusTextChange(string text)
        {
            if (m_StatusTextChangeDelegate != null)
            {
                m_StatusTextChangeDelegate(text);
            }
        }

        /// <summary>
        /// Both counts pass to the handler unchanged with no range check, so a progress value
        /// larger than progressMax, or a negative value, reaches the handler exactly as the event
        /// source sent it.
        /// </summary>
        public void ProgressChange(int progress, int progressMax)
        {
            if (m_ProgressChangeDelegate != null)
            {
                m_ProgressChangeDelegate(progress, progressMax);
            }
        }

        /// <summary>
        /// The command integer and the enable flag go through untouched; this class gives no
        /// meaning to any command value.
        /// </summary>
        public void CommandStateChange(int command, bool enable)
        {
            if (m_CommandStateChangeDelegate != null)
            {
                m_CommandStateChangeDelegate(command, enable);
            }
        }

        /// <summary>
        /// Events without parameters, such as this one and DownloadComplete, only signal that
        /// something happened; the handler gets no data from this class.
        /// </summary>
        public void DownloadBegin()
        {
            if (m_DownloadBeginDelegate != null)
            {
                m_DownloadBeginDelegate();
            }
        }

        public void DownloadComplete()
        {
            if (m_DownloadCompleteDelegate != null)
            {
                m_DownloadCompleteDelegate();
            }
        }

        /// <summary>
        /// The title text is handed over as received, null included.
        /// </summary>
        public void TitleChange(string text)
        {
            if (m_TitleChangeDelegate != null)
            {
                m_TitleChangeDelegate(text);
            }
        }

        /// <summary>
        /// Only the property name is forwarded; the handler must fetch any value itself.
        /// </summary>
        public void PropertyChange(string property)
        {
            if (m_PropertyChangeDelegate != null)
            {
                m_PropertyChangeDelegate(property);
            }
        }

        /// <summary>
        /// Every argument except dispatch is passed by ref, so the handler works on the caller's
        /// own storage. If the caller passes cancel as false and the handler sets it true, the
        /// caller reads true after return. With no handler, all ref values, cancel included, return
        /// exactly as the caller supplied them. With a multicast delegate, each target sees the
        /// values left by the target before it, so the last writer decides the result.
        /// </summary>
        public void BeforeNavigate2(object dispatch, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel)
        {
            if (m_BeforeNavigate2Delegate != null)
            {
                m_BeforeNavigate2Delegate(dispatch, ref url, ref flags, ref targetFrameName, ref postData, ref headers, ref cancel);
            }
        }

        /// <summary>
        /// Both arguments are by ref: a handler can replace the dispatch object as well as set
        /// cancel, and the caller receives whatever object reference the handler left in dispatch.
        /// </summary>
        public void NewWindow2(ref object dispatch, ref bool cancel)
        {
            if (m_NewWindow2Delegate != null)
            {
                m_NewWindow2Delegate(ref dispatch, ref cancel);
            }
        }

        /// <summary>
        /// dispatch is forwarded by value and url by ref, so a handler can reassign url for the
        /// caller but cannot replace the dispatch reference.
        /// </summary>
        public void NavigateComplete2(object dispatch, ref object url)
        {
            if (m_NavigateComplete2Delegate != null)
            {
                m_NavigateComplete2Delegate(dispatch, ref url);
            }
        }

        /// <summary>
        /// Same forwarding shape as NavigateComplete2: dispatch by value, url by ref.
        /// </summary>
        public void DocumentComplete(object dispatch, ref object url)
        {
            if (m_DocumentCompleteDelegate != null)
            {
                m_DocumentCompleteDelegate(dispatch, ref url);
            }
        }

        /// <summary>
        /// A parameterless notification; with no handler attached it is dropped.
        /// </summary>
        public void OnQuit()
        {
            if (m_OnQuitDelegate != null)
            {
                m_OnQuitDelegate();
            }
        }

        /// <summary>
        /// This method and the next five forward a single bool unchanged; the helper keeps no copy
        /// of these UI states.
        /// </summary>
        public void OnVisible(bool visible)
        {
            if (m_OnVisibleDelegate != null)
            {
                m_OnVisibleDelegate(visible);
            }
        }

        public void OnToolBar(bool toolBar)
        {
            if (m_OnToolBarDelegate != null)
            {
                m_OnToolBarDelegate(toolBar);
            }
        }

        public void OnMenuBar(bool menuBar)
        {
            if (m_OnMenuBarDelegate != null)
            {
                m_OnMenuBarDelegate(menuBar);
            }
        }

        public void OnStatusBar(bool statusBar)
        {
            if (m_OnStatusBarDelegate != null)
            {
                m_OnStatusBarDelegate(statusBar);
            }
        }

        public void OnFullScreen(bool fullScreen)
        {
            if (m_OnFullScreenDelegate != null)
            {
                m_OnFullScreenDelegate(fullScreen);
            }
        }

        public void OnTheaterMode(bool theaterMode)
        {
            if (m_OnTheaterModeDelegate != null)
            {
                m_OnTheaterModeDelegate(theaterMode);
            }
        }

        /// <summary>
        /// Only the new value is forwarded; the helper does not track the current resizable state.
        /// </summary>
        public void WindowSetResizable(bool resizable)
        {
            if (m_WindowSetResizableDelegate != null)
            {
                m_WindowSetResizableDelegate(resizable);
            }
        }

        /// <summary>
        /// This method and the next three each pass one coordinate or size as received, with no
        /// clamping, so negative or very large values reach the handler unchanged.
        /// </summary>
        public void WindowSetLeft(int left)
        {
            if (m_WindowSetLeftDelegate != null)
            {
                m_WindowSetLeftDelegate(left);
            }
        }

        public void WindowSetTop(int top)
        {
            if (m_WindowSetTopDelegate != null)
            {
                m_WindowSetTopDelegate(top);
            }
        }

        public void WindowSetWidth(int width)
        {
            if (m_WindowSetWidthDelegate != null)
            {
                m_WindowSetWidthDelegate(width);
            }
        }

        public void WindowSetHeight(int height)
        {
            if (m_WindowSetHeightDelegate != null)
            {
                m_WindowSetHeightDelegate(height);
            }
        }

        /// <summary>
        /// isChildWindow is read-only for the handler, while cancel is by ref: if the handler sets
        /// it true, the caller sees true after return. With no handler the caller's cancel value is
        /// left as it was passed.
        /// </summary>
        public void WindowClosing(bool isChildWindow, ref bool cancel)
        {
            if (m_WindowClosingDelegate != null)
            {
                m_WindowClosingDelegate(isChildWindow, ref cancel);
            }
        }

        /// <summary>
        /// Both sizes are by ref, so a handler can adjust them in place. For example, if the caller
        /// passes 800 and 600 and the handler adds 20 to width and 40 to height, the caller reads
        /// 820 and 640 after return. With no handler the values come back unchanged.
        /// </summary>
        public void ClientToHostWindow(ref int width, ref int height)
        {
            if (m_ClientToHostWindowDelegate != null)
            {
                m_ClientToHostWindowDelegate(ref width, ref height);
            }
        }

        /// <summary>
        /// The integer is forwarded as received; this class attaches no meaning to any of its
        /// values.
        /// </summary>
        public void SetSecureLockIcon(int secureLockIcon)
        {
            if (m_SetSecureLockIconDelegate != null)
            {
                m_SetSecureLockIconDelegate(secureLockIcon);
            }
        }

        /// <summary>
        /// Both flags are by ref, so a handler can change activeDocument as well as cancel, and the
        /// caller sees both writes.
        /// </summary>
        public void FileDownload(ref bool activeDocument, ref bool cancel)
        {
            if (m_FileDownloadDelegate != null)
            {
                m_FileDownloadDelegate(ref activeDocument, ref cancel);
            }
        }

        /// <summary>
        /// dispatch is by value; url, frame, statusCode and cancel are by ref. A handler can
        /// therefore replace the boxed status or url object and set cancel, and all those writes
        /// reach the caller.
        /// </summary>
        public void NavigateError(object dispatch, ref object url, ref object frame, ref object statusCode, ref bool cancel)
        {
            if (m_NavigateErrorDelegate != null)
            {
                m_NavigateErrorDelegate(dispatch, ref url, ref frame, ref statusCode, ref cancel);
            }
        }

        /// <summary>
        /// Only the dispatch object is forwarded; its by-value passing means the handler cannot
        /// replace it for the caller.
        /// </summary>
        public void PrintTemplateInstantiation(object dispatch)
        {
            if (m_PrintTemplateInstantiationDelegate != null)
            {
                m_PrintTemplateInstantiationDelegate(dispatch);
            }
        }

        /// <summary>
        /// Mirrors PrintTemplateInstantiation with the same by-value dispatch argument.
        /// </summary>
        public void PrintTemplateTeardown(object dispatch)
        {
            if (m_PrintTemplateTeardownDelegate != null)
            {
                m_PrintTemplateTeardownDelegate(dispatch);
            }
        }

        /// <summary>
        /// page and done are by ref objects, so a handler can swap in different boxed values that
        /// the caller will see.
        /// </summary>
        public void UpdatePageStatus(object dispatch, ref object page, ref object done)
        {
            if (m_UpdatePageStatusDelegate != null)
            {
                m_UpdatePageStatusDelegate(dispatch, ref page, ref done);
            }
        }

        /// <summary>
        /// The impacted flag is forwarded as given.
        /// </summary>
        public void PrivacyImpactedStateChange(bool impacted)
        {
            if (m_PrivacyImpactedStateChangeDelegate != null)
            {
                m_PrivacyImpactedStateChangeDelegate(impacted);
            }
        }

        /// <summary>
        /// Only dispatch and cancel come back to the caller; flags, urlContext and url are by
        /// value, so a handler that reassigns them changes only its own copies.
        /// </summary>
        public void NewWindow3(ref object dispatch, ref bool cancel, uint flags, string urlContext, string url)
        {
            if (m_NewWindow3Delegate != null)
            {
                m_NewWindow3Delegate(ref dispatch, ref cancel, flags, urlContext, url);
            }
        }

        /// <summary>
        /// errorInfo is by ref, so a handler may replace the whole array reference, and the caller
        /// gets the new array; with no handler the caller's array reference is returned as passed.
        /// </summary>
        public void OnScriptError(ref Array errorInfo)
        {
            if (m_OnScriptErrorDelegate != null)
            {
                m_OnScriptErrorDelegate(ref errorInfo);
            }
        }

        /// <summary>
        /// This method and the next three forward parameterless user-action notifications and do
        /// nothing when their field is null.
        /// </summary>
        public void OnUserRefresh()
        {
            if (m_OnUserRefreshDelegate != null)
            {
                m_OnUserRefreshDelegate();
            }
        }

        public void OnUserNewWindow()
        {
            if (m_OnUserNewWindowDelegate != null)
            {
                m_OnUserNewWindowDelegate();
            }
        }

        public void OnUserZoomChanged()
        {
            if (m_OnUserZoomChangedDelegate != null)
            {
                m_OnUserZoomChangedDelegate();
            }
        }

        public void OnUserRefreshCompletely()
        {
            if (m_OnUserRefreshCompletelyDelegate != null)
            {
                m_OnUserRefreshCompletelyDelegate();
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits: when the field is null the delegate is never invoked and
        /// the result is false; otherwise the result is whatever the delegate returns. For a
        /// multicast delegate C# returns the value of the last target invoked, so earlier targets'
        /// results are discarded.
        /// </summary>
        public bool OnDocumentHelp(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentHelpDelegate != null) && m_OnDocumentHelpDelegate(eventObj, element));
        }

        /// <summary>
        /// Same bool rule as OnDocumentHelp: false with no handler, else the handler's result.
        /// </summary>
        public bool OnDocumentClick(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentClickDelegate != null) && m_OnDocumentClickDelegate(eventObj, element));
        }

        /// <summary>
        /// Same bool rule: false when unset, else the delegate's return value.
        /// </summary>
        public bool OnDocumentDblclick(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentDblclickDelegate != null) && m_OnDocumentDblclickDelegate(eventObj, element));
        }

        /// <summary>
        /// Unlike OnDocumentKeypress, this method returns void, so any result the handler produces
        /// is not passed back to the event source.
        /// </summary>
        public void OnDocumentKeydown(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentKeydownDelegate != null)
            {
                m_OnDocumentKeydownDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Void like OnDocumentKeydown; the handler's effect is limited to what it does with the
        /// event object and element.
        /// </summary>
        public void OnDocumentKeyup(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentKeyupDelegate != null)
            {
                m_OnDocumentKeyupDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Returns a bool, unlike keydown and keyup: false with no handler, otherwise the handler's
        /// answer goes back to the caller.
        /// </summary>
        public bool OnDocumentKeypress(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentKeypressDelegate != null) && m_OnDocumentKeypressDelegate(eventObj, element));
        }

        /// <summary>
        /// This method and the mouse methods after it, through OnDocumentMouseover, are void and
        /// only invoke the handler when one is set.
        /// </summary>
        public void OnDocumentMousedown(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentMousedownDelegate != null)
            {
                m_OnDocumentMousedownDelegate(eventObj, element);
            }
        }

        public void OnDocumentMousemove(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentMousemoveDelegate != null)
            {
                m_OnDocumentMousemoveDelegate(eventObj, element);
            }
        }

        public void OnDocumentMouseup(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentMouseupDelegate != null)
            {
                m_OnDocumentMouseupDelegate(eventObj, element);
            }
        }

        public void OnDocumentMouseout(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentMouseoutDelegate != null)
            {
                m_OnDocumentMouseoutDelegate(eventObj, element);
            }
        }

        public void OnDocumentMouseover(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentMouseoverDelegate != null)
            {
                m_OnDocumentMouseoverDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Forwarded as a void notification with the same event object and element pair as the
        /// other document events.
        /// </summary>
        public void OnDocumentReadystateChange(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentReadystateChangeDelegate != null)
            {
                m_OnDocumentReadystateChangeDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// The before-update event returns a bool, false when unset, while the matching
        /// after-update method below is void.
        /// </summary>
        public bool OnDocumentBeforeUpdate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentBeforeUpdateDelegate != null) && m_OnDocumentBeforeUpdateDelegate(eventObj, element));
        }

        /// <summary>
        /// Void counterpart of OnDocumentBeforeUpdate; nothing is returned to the caller.
        /// </summary>
        public void OnDocumentAfterUpdate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentAfterUpdateDelegate != null)
            {
                m_OnDocumentAfterUpdateDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Row exit returns a bool through the same short-circuit rule, whereas row enter below is
        /// void.
        /// </summary>
        public bool OnDocumentRowExit(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentRowExitDelegate != null) && m_OnDocumentRowExitDelegate(eventObj, element));
        }

        /// <summary>
        /// Void, so the caller gets no result from the handler.
        /// </summary>
        public void OnDocumentRowEnter(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentRowEnterDelegate != null)
            {
                m_OnDocumentRowEnterDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// This method and the next three return the handler's bool, or false when no handler is
        /// set.
        /// </summary>
        public bool OnDocumentDragStart(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentDragStartDelegate != null) && m_OnDocumentDragStartDelegate(eventObj, element));
        }

        public bool OnDocumentSelectStart(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentSelectStartDelegate != null) && m_OnDocumentSelectStartDelegate(eventObj, element));
        }

        public bool OnDocumentErrorUpdate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentErrorUpdateDelegate != null) && m_OnDocumentErrorUpdateDelegate(eventObj, element));
        }

        public bool OnDocumentContextMenu(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentContextMenuDelegate != null) && m_OnDocumentContextMenuDelegate(eventObj, element));
        }

        /// <summary>
        /// Same bool rule as the methods above: false when the field is null, else the delegate's
        /// result.
        /// </summary>
        public bool OnDocumentStop(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentStopDelegate != null) && m_OnDocumentStopDelegate(eventObj, element));
        }

        /// <summary>
        /// This method and the following data and editing events, through
        /// OnDocumentSelectionChange, are void notifications that invoke their handler only when
        /// set.
        /// </summary>
        public void OnDocumentRowsDelete(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentRowsDeleteDelegate != null)
            {
                m_OnDocumentRowsDeleteDelegate(eventObj, element);
            }
        }

        public void OnDocumentRowsInserted(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentRowsInsertedDelegate != null)
            {
                m_OnDocumentRowsInsertedDelegate(eventObj, element);
            }
        }

        public void OnDocumentCellChange(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentCellChangeDelegate != null)
            {
                m_OnDocumentCellChangeDelegate(eventObj, element);
            }
        }

        public void OnDocumentPropertyChange(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentPropertyChangeDelegate != null)
            {
                m_OnDocumentPropertyChangeDelegate(eventObj, element);
            }
        }

        public void OnDocumentDatasetChanged(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentDatasetChangedDelegate != null)
            {
                m_OnDocumentDatasetChangedDelegate(eventObj, element);
            }
        }

        public void OnDocumentDataAvailable(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentDataAvailableDelegate != null)
            {
                m_OnDocumentDataAvailableDelegate(eventObj, element);
            }
        }

        public void OnDocumentDatasetComplete(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentDatasetCompleteDelegate != null)
            {
                m_OnDocumentDatasetCompleteDelegate(eventObj, element);
            }
        }

        public void OnDocumentBeforeEditFocus(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentBeforeEditFocusDelegate != null)
            {
                m_OnDocumentBeforeEditFocusDelegate(eventObj, element);
            }
        }

        public void OnDocumentSelectionChange(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentSelectionChangeDelegate != null)
            {
                m_OnDocumentSelectionChangeDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Control select returns a bool, unlike the void selection-change event before it: false
        /// when unset.
        /// </summary>
        public bool OnDocumentControlSelect(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentControlSelectDelegate != null) && m_OnDocumentControlSelectDelegate(eventObj, element));
        }

        /// <summary>
        /// The mouse-wheel event returns the handler's bool, in contrast with the void mouse events
        /// earlier, and false when unset.
        /// </summary>
        public bool OnDocumentMousewheel(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentMousewheelDelegate != null) && m_OnDocumentMousewheelDelegate(eventObj, element));
        }

        /// <summary>
        /// Focus and activation notifications from here through OnDocumentDeactivate are void; only
        /// the before-activation methods after them return a bool.
        /// </summary>
        public void OnDocumentFocusIn(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentFocusInDelegate != null)
            {
                m_OnDocumentFocusInDelegate(eventObj, element);
            }
        }

        public void OnDocumentFocusOut(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentFocusOutDelegate != null)
            {
                m_OnDocumentFocusOutDelegate(eventObj, element);
            }
        }

        public void OnDocumentActivate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentActivateDelegate != null)
            {
                m_OnDocumentActivateDelegate(eventObj, element);
            }
        }

        public void OnDocumentDeactivate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            if (m_OnDocumentDeactivateDelegate != null)
            {
                m_OnDocumentDeactivateDelegate(eventObj, element);
            }
        }

        /// <summary>
        /// Returns false when no handler is set, otherwise the handler's result, like the other
        /// bool document methods.
        /// </summary>
        public bool OnDocumentBeforeActivate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentBeforeActivateDelegate != null) && m_OnDocumentBeforeActivateDelegate(eventObj, element));
        }

        /// <summary>
        /// Same bool rule as OnDocumentBeforeActivate: false unless a handler is set and returns
        /// true.
        /// </summary>
        public bool OnDocumentBeforeDeactivate(IHTMLEventObj eventObj, IHTMLElement element)
        {
            return ((m_OnDocumentBeforeDeactivateDelegate != null) && m_OnDocumentBeforeDeactivateDelegate(eventObj, element));
        }

        /// <summary>
        /// Internal, so instances can only be created inside this assembly. After construction
        /// every delegate field is null, so every event method does nothing and every bool method
        /// returns false until outside code assigns a handler.
        /// </summary>
        internal INativeBrowserEvents_SinkHelper()
        {
            // m_dwCookie starts at zero; this class never assigns it again, so any other value
            // comes from outside code.
            this.m_dwCookie = 0;
            this.m_StatusTextChangeDelegate = null;
            this.m_ProgressChangeDelegate = null;
            this.m_CommandStateChangeDelegate = null;
            this.m_DownloadBeginDelegate = null;
            this.m_DownloadCompleteDelegate = null;
            this.m_TitleChangeDelegate = null;
            this.m_PropertyChangeDelegate = null;
            this.m_BeforeNavigate2Delegate = null;
            this.m_NewWindow2Delegate = null;
            this.m_NavigateComplete2Delegate = null;
            this.m_DocumentCompleteDelegate = null;
            this.m_OnQuitDelegate = null;
            this.m_OnVisibleDelegate = null;
            this.m_OnToolBarDelegate = null;
            this.m_OnMenuBarDelegate = null;
            this.m_OnStatusBarDelegate = null;
            this.m_OnFullScreenDelegate = null;
            this.m_OnTheaterModeDelegate = null;
            this.m_WindowSetResizableDelegate = null;
            this.m_WindowSetLeftDelegate = null;
            this.m_WindowSetTopDelegate = null;
            this.m_WindowSetWidthDelegate = null;
            this.m_WindowSetHeightDelegate = null;
            this.m_WindowClosingDelegate = null;
            this.m_ClientToHostWindowDelegate = null;
            this.m_SetSecureLockIconDelegate = null;
            this.m_FileDownloadDelegate = null;
            this.m_NavigateErrorDelegate = null;
            this.m_PrintTemplateInstantiationDelegate = null;
            this.m_PrintTemplateTeardownDelegate = null;
            this.m_UpdatePageStatusDelegate = null;
            this.m_PrivacyImpactedStateChangeDelegate = null;
            this.m_NewWindow3Delegate = null;
            this.m_OnScriptErrorDelegate = null;
            this.m_OnUserRefreshDelegate = null;
            this.m_OnUserNewWindowDelegate = null;
            this.m_OnUserZoomChangedDelegate = null;
            this.m_OnUserRefreshCompletelyDelegate = null;
            this.m_OnDocumentHelpDelegate = null;
            this.m_OnDocumentClickDelegate = null;
            this.m_OnDocumentDblclickDelegate = null;
            this.m_OnDocumentKeydownDelegate = null;
            this.m_OnDocumentKeyupDelegate = null;
            this.m_OnDocumentKeypressDelegate = null;
            this.m_OnDocumentMousedownDelegate = null;
            this.m_OnDocumentMousemoveDelegate = null;
            this.m_OnDocumentMouseupDelegate = null;
            this.m_OnDocumentMouseoutDelegate = null;
            this.m_OnDocumentMouseoverDelegate = null;
            this.m_OnDocumentReadystateChangeDelegate = null;
            this.m_OnDocumentBeforeUpdateDelegate = null;
            this.m_OnDocumentAfterUpdateDelegate = null;
            this.m_OnDocumentRowExitDelegate = null;
            this.m_OnDocumentRowEnterDelegate = null;
            this.m_OnDocumentDragStartDelegate = null;
            this.m_OnDocumentSelectStartDelegate = null;
            this.m_OnDocumentErrorUpdateDelegate = null;
            this.m_OnDocumentContextMenuDelegate = null;
            this.m_OnDocumentStopDelegate = null;
            this.m_OnDocumentRowsDeleteDelegate = null;
            this.m_OnDocumentRowsInsertedDelegate = null;
            this.m_OnDocumentCellChangeDelegate = null;
            this.m_OnDocumentPropertyChangeDelegate = null;
            this.m_OnDocumentDatasetChangedDelegate = null;
            this.m_OnDocumentDataAvailableDelegate = null;
            this.m_OnDocumentDatasetCompleteDelegate = null;
            this.m_OnDocumentBeforeEditFocusDelegate = null;
            this.m_OnDocumentSelectionChangeDelegate = null;
            this.m_OnDocumentControlSelectDelegate = null;
            this.m_OnDocumentMousewheelDelegate = null;
            this.m_OnDocumentFocusInDelegate = null;
            this.m_OnDocumentFocusOutDelegate = null;
            this.m_OnDocumentActivateDelegate = null;
            this.m_OnDocumentDeactivateDelegate = null;
            this.m_OnDocumentBeforeActivateDelegate = null;
            this.m_OnDocumentBeforeDeactivateDelegate = null;
        }
    }
}
