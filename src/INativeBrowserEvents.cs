/*
 * Describes the callback contract of a native COM object in three layers. The first is a
 * dispatch-only source interface with 76 methods numbered DispId 1 through 76. The second is one
 * delegate type per method, with exactly the same parameters and return type, and the third is an
 * event interface that exposes each method as a .NET event of its delegate. Parameters passed by
 * ref carry a handler's changes back to the caller, by-value parameters do not, and 15 of the
 * document methods return bool. The two empty HTML interfaces at the end type the arguments of the
 * document events.
 */
namespace BrowserUtil
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The source interface through which the native browser fires its navigation, window and
    /// document events. The bool methods return the handler's answer to the browser.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("73C121BE-A054-4013-B014-8E1938151552")]
    public interface INativeBrowserEvents
    {
        /// <summary>
        /// Because the interface is InterfaceIsIDispatch, the native side invokes these methods by
        /// DispId through IDispatch, so each number, not the declaration order, decides which
        /// method a call reaches; changing a DispId reroutes that event.
        /// </summary>
        [DispId(1)]
        void StatusTextChange(string text);

        /// <summary>
        /// Both ints arrive by value, so nothing a handler does to them reaches the caller.
        /// </summary>
        [DispId(2)]
        void ProgressChange(int progress, int progressMax);

        [DispId(3)]
        void CommandStateChange(int command, bool enable);

        /// <summary>
        /// DownloadBegin and DownloadComplete carry no arguments; a handler learns only that the
        /// call happened.
        /// </summary>
        [DispId(4)]
        void DownloadBegin();

        [DispId(5)]
        void DownloadComplete();

        /// <summary>
        /// TitleChange and PropertyChange take one string by value, the same shape as
        /// StatusTextChange at DispId 1.
        /// </summary>
        [DispId(6)]
        void TitleChange(string text);

        [DispId(7)]
        void PropertyChange(string property);

        /// <summary>
        /// Seven parameters, six of them ref: url and the other object values arrive as
        /// VARIANT-style objects that a handler must cast, as the example's handler casts url to
        /// string, and cancel is the ref bool a handler sets to answer.
        /// </summary>
        [DispId(8)]
        void BeforeNavigate2(object dispatch, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel);

        /// <summary>
        /// dispatch is passed by ref here, unlike in BeforeNavigate2, so a handler can hand a
        /// different object back along with cancel.
        /// </summary>
        [DispId(9)]
        void NewWindow2(ref object dispatch, ref bool cancel);

        /// <summary>
        /// NavigateComplete2 and DocumentComplete share one signature: dispatch by value and url by
        /// ref.
        /// </summary>
        [DispId(10)]
        void NavigateComplete2(object dispatch, ref object url);

        [DispId(11)]
        void DocumentComplete(object dispatch, ref object url);

        /// <summary>
        /// OnQuit takes no arguments, like the download methods and the OnUser methods.
        /// </summary>
        [DispId(12)]
        void OnQuit();

        /// <summary>
        /// DispIds 13 to 19 each pass one bool by value, and 20 to 23 one int by value; none of
        /// them lets a handler send anything back.
        /// </summary>
        [DispId(13)]
        void OnVisible(bool visible);

        [DispId(14)]
        void OnToolBar(bool toolBar);

        [DispId(15)]
        void OnMenuBar(bool menuBar);

        [DispId(16)]
        void OnStatusBar(bool statusBar);

        [DispId(17)]
        void OnFullScreen(bool fullScreen);

        [DispId(18)]
        void OnTheaterMode(bool theaterMode);

        [DispId(19)]
        void WindowSetResizable(bool resizable);

        [DispId(20)]
        void WindowSetLeft(int left);

        [DispId(21)]
        void WindowSetTop(int top);

        [DispId(22)]
        void WindowSetWidth(int width);

        [DispId(23)]
        void WindowSetHeight(int height);

        /// <summary>
        /// isChildWindow arrives by value; only cancel goes back to the caller.
        /// </summary>
        [DispId(24)]
        void WindowClosing(bool isChildWindow, ref bool cancel);

        /// <summary>
        /// Both sizes are ref ints, so a handler reads the incoming width and height and may
        /// overwrite either.
        /// </summary>
        [DispId(25)]
        void ClientToHostWindow(ref int width, ref int height);

        [DispId(26)]
        void SetSecureLockIcon(int secureLockIcon);

        /// <summary>
        /// Both bools are ref; activeDocument as well as cancel can be changed by a handler.
        /// </summary>
        [DispId(27)]
        void FileDownload(ref bool activeDocument, ref bool cancel);

        /// <summary>
        /// url, frame and statusCode are objects passed by ref; statusCode is typed object rather
        /// than int, so a handler has to convert it before using it as a number.
        /// </summary>
        [DispId(28)]
        void NavigateError(object dispatch, ref object url, ref object frame, ref object statusCode, ref bool cancel);

        /// <summary>
        /// PrintTemplateInstantiation and PrintTemplateTeardown take only dispatch, by value.
        /// </summary>
        [DispId(29)]
        void PrintTemplateInstantiation(object dispatch);

        [DispId(30)]
        void PrintTemplateTeardown(object dispatch);

        /// <summary>
        /// page and done are ref objects; nothing in the signature narrows their types.
        /// </summary>
        [DispId(31)]
        void UpdatePageStatus(object dispatch, ref object page, ref object done);

        /// <summary>
        /// A single bool by value, like the window flags at DispIds 13 to 19.
        /// </summary>
        [DispId(32)]
        void PrivacyImpactedStateChange(bool impacted);

        /// <summary>
        /// Mixes ref and by-value parameters: dispatch and cancel go back, while flags, urlContext
        /// and url are inputs only; flags is the only uint in the interface.
        /// </summary>
        [DispId(33)]
        void NewWindow3(ref object dispatch, ref bool cancel, uint flags, string urlContext, string url);

        /// <summary>
        /// errorInfo is a ref System.Array with no element type fixed, so a handler must inspect
        /// its rank and elements itself.
        /// </summary>
        [DispId(34)]
        void OnScriptError(ref Array errorInfo);

        /// <summary>
        /// DispIds 35 to 38 take no arguments.
        /// </summary>
        [DispId(35)]
        void OnUserRefresh();

        [DispId(36)]
        void OnUserNewWindow();

        [DispId(37)]
        void OnUserZoomChanged();

        [DispId(38)]
        void OnUserRefreshCompletely();

        /// <summary>
        /// The first of the 15 methods that return bool; from here to DispId 76 every method takes
        /// an IHTMLEventObj and an IHTMLElement, and only some return a value.
        /// </summary>
        [DispId(39)]
        bool OnDocumentHelp(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(40)]
        bool OnDocumentClick(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(41)]
        bool OnDocumentDblclick(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// Keydown and Keyup return void while Keypress returns bool, so among the key events only
        /// a keypress handler gives an answer back.
        /// </summary>
        [DispId(42)]
        void OnDocumentKeydown(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(43)]
        void OnDocumentKeyup(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(44)]
        bool OnDocumentKeypress(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// The five mouse methods from DispId 45 to 49 all return void, while OnDocumentMousewheel
        /// at 70 returns bool.
        /// </summary>
        [DispId(45)]
        void OnDocumentMousedown(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(46)]
        void OnDocumentMousemove(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(47)]
        void OnDocumentMouseup(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(48)]
        void OnDocumentMouseout(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(49)]
        void OnDocumentMouseover(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(50)]
        void OnDocumentReadystateChange(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// Within the update and row methods, BeforeUpdate and RowExit return bool while
        /// AfterUpdate and RowEnter return void; a return type changed here must be changed in the
        /// matching delegate too.
        /// </summary>
        [DispId(51)]
        bool OnDocumentBeforeUpdate(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(52)]
        void OnDocumentAfterUpdate(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(53)]
        bool OnDocumentRowExit(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(54)]
        void OnDocumentRowEnter(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(55)]
        bool OnDocumentDragStart(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(56)]
        bool OnDocumentSelectStart(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(57)]
        bool OnDocumentErrorUpdate(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(58)]
        bool OnDocumentContextMenu(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(59)]
        bool OnDocumentStop(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// DispIds 60 to 68 all return void.
        /// </summary>
        [DispId(60)]
        void OnDocumentRowsDelete(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(61)]
        void OnDocumentRowsInserted(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(62)]
        void OnDocumentCellChange(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(63)]
        void OnDocumentPropertyChange(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(64)]
        void OnDocumentDatasetChanged(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(65)]
        void OnDocumentDataAvailable(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(66)]
        void OnDocumentDatasetComplete(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(67)]
        void OnDocumentBeforeEditFocus(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(68)]
        void OnDocumentSelectionChange(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// ControlSelect and Mousewheel return bool; the focus and activate methods after them
        /// return void until BeforeActivate.
        /// </summary>
        [DispId(69)]
        bool OnDocumentControlSelect(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(70)]
        bool OnDocumentMousewheel(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(71)]
        void OnDocumentFocusIn(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(72)]
        void OnDocumentFocusOut(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(73)]
        void OnDocumentActivate(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(74)]
        void OnDocumentDeactivate(IHTMLEventObj eventObj, IHTMLElement element);

        /// <summary>
        /// The interface ends with BeforeActivate and BeforeDeactivate returning bool, the last of
        /// the 15; DispIds stay consecutive up to 76 with no gaps.
        /// </summary>
        [DispId(75)]
        bool OnDocumentBeforeActivate(IHTMLEventObj eventObj, IHTMLElement element);

        [DispId(76)]
        bool OnDocumentBeforeDeactivate(IHTMLEventObj eventObj, IHTMLElement element);
    }

    /// <summary>
    /// Each delegate below copies one interface method's parameters, ref modifiers and return type,
    /// and the same-named event in INativeBrowserEvents_Event is typed with it; if a method's
    /// signature changes, its delegate has to change the same way.
    /// </summary>
    public delegate void INativeBrowserEvents_StatusTextChangeEventHandler(string text);

    public delegate void INativeBrowserEvents_ProgressChangeEventHandler(int progress, int progressMax);

    public delegate void INativeBrowserEvents_CommandStateChangeEventHandler(int command, bool enable);

    public delegate void INativeBrowserEvents_DownloadBeginEventHandler();

    public delegate void INativeBrowserEvents_DownloadCompleteEventHandler();

    public delegate void INativeBrowserEvents_TitleChangeEventHandler(string text);

    public delegate void INativeBrowserEvents_PropertyChangeEventHandler(string property);

    /// <summary>
    /// A lambda for this delegate must repeat ref on the six ref parameters, as the example's
    /// BeforeNavigate2 handler does.
    /// </summary>
    public delegate void INativeBrowserEvents_BeforeNavigate2EventHandler(object dispatch, ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel);

    public delegate void INativeBrowserEvents_NewWindow2EventHandler(ref object dispatch, ref bool cancel);

    public delegate void INativeBrowserEvents_NavigateComplete2EventHandler(object dispatch, ref object url);

    /// <summary>
    /// Same shape as the NavigateComplete2 delegate, but a distinct type; a handler of one cannot
    /// be added to the other event without a new delegate around the same method.
    /// </summary>
    public delegate void INativeBrowserEvents_DocumentCompleteEventHandler(object dispatch, ref object url);

    public delegate void INativeBrowserEvents_OnQuitEventHandler();

    public delegate void INativeBrowserEvents_OnVisibleEventHandler(bool visible);

    public delegate void INativeBrowserEvents_OnToolBarEventHandler(bool toolBar);

    public delegate void INativeBrowserEvents_OnMenuBarEventHandler(bool menuBar);

    public delegate void INativeBrowserEvents_OnStatusBarEventHandler(bool statusBar);

    public delegate void INativeBrowserEvents_OnFullScreenEventHandler(bool fullScreen);

    public delegate void INativeBrowserEvents_OnTheaterModeEventHandler(bool theaterMode);

    public delegate void INativeBrowserEvents_WindowSetResizableEventHandler(bool resizable);

    public delegate void INativeBrowserEvents_WindowSetLeftEventHandler(int left);

    public delegate void INativeBrowserEvents_WindowSetTopEventHandler(int top);

    public delegate void INativeBrowserEvents_WindowSetWidthEventHandler(int width);

    public delegate void INativeBrowserEvents_WindowSetHeightEventHandler(int height);

    /// <summary>
    /// Only cancel is ref, so a lambda for this delegate marks just that parameter.
    /// </summary>
    public delegate void INativeBrowserEvents_WindowClosingEventHandler(bool isChildWindow, ref bool cancel);

    /// <summary>
    /// Assignments to width or height inside a handler go back through the ref parameters; a
    /// handler that leaves them alone passes them on unchanged.
    /// </summary>
    public delegate void INativeBrowserEvents_ClientToHostWindowEventHandler(ref int width, ref int height);

    public delegate void INativeBrowserEvents_SetSecureLockIconEventHandler(int secureLockIcon);

    public delegate void INativeBrowserEvents_FileDownloadEventHandler(ref bool activeDocument, ref bool cancel);

    /// <summary>
    /// Four ref parameters follow dispatch: url, frame and statusCode as objects and cancel as
    /// bool.
    /// </summary>
    public delegate void INativeBrowserEvents_NavigateErrorEventHandler(object dispatch, ref object url, ref object frame, ref object statusCode, ref bool cancel);

    public delegate void INativeBrowserEvents_PrintTemplateInstantiationEventHandler(object dispatch);

    public delegate void INativeBrowserEvents_PrintTemplateTeardownEventHandler(object dispatch);

    public delegate void INativeBrowserEvents_UpdatePageStatusEventHandler(object dispatch, ref object page, ref object done);

    public delegate void INativeBrowserEvents_PrivacyImpactedStateChangeEventHandler(bool impacted);

    /// <summary>
    /// Only dispatch and cancel are ref here; a handler's assignments to flags, urlContext or url
    /// stay local.
    /// </summary>
    public delegate void INativeBrowserEvents_NewWindow3EventHandler(ref object dispatch, ref bool cancel, uint flags, string urlContext, string url);

    /// <summary>
    /// The ref Array lets a handler replace the whole array object, not only its elements.
    /// </summary>
    public delegate void INativeBrowserEvents_OnScriptErrorEventHandler(ref Array errorInfo);

    public delegate void INativeBrowserEvents_OnUserRefreshEventHandler();

    public delegate void INativeBrowserEvents_OnUserNewWindowEventHandler();

    public delegate void INativeBrowserEvents_OnUserZoomChangedEventHandler();

    public delegate void INativeBrowserEvents_OnUserRefreshCompletelyEventHandler();

    /// <summary>
    /// Bool-returning delegates hand back one value per call even when several methods are combined
    /// into one delegate: invoking a multicast delegate returns the last method's result.
    /// </summary>
    public delegate bool INativeBrowserEvents_OnDocumentHelpEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentClickEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentDblclickEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    /// <summary>
    /// Void document delegates like this one give nothing back; data flows in only through eventObj
    /// and element.
    /// </summary>
    public delegate void INativeBrowserEvents_OnDocumentKeydownEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentKeyupEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentKeypressEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentMousedownEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentMousemoveEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentMouseupEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentMouseoutEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentMouseoverEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentReadystateChangeEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentBeforeUpdateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentAfterUpdateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentRowExitEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentRowEnterEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentDragStartEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentSelectStartEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentErrorUpdateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentContextMenuEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentStopEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentRowsDeleteEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentRowsInsertedEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentCellChangeEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentPropertyChangeEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentDatasetChangedEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentDataAvailableEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentDatasetCompleteEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentBeforeEditFocusEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentSelectionChangeEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentControlSelectEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    /// <summary>
    /// Returns bool like the other answering document delegates, unlike the void delegates for
    /// mouse movement and buttons.
    /// </summary>
    public delegate bool INativeBrowserEvents_OnDocumentMousewheelEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentFocusInEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentFocusOutEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentActivateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate void INativeBrowserEvents_OnDocumentDeactivateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    public delegate bool INativeBrowserEvents_OnDocumentBeforeActivateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    /// <summary>
    /// Last of the 76 delegates, matching DispId 76.
    /// </summary>
    public delegate bool INativeBrowserEvents_OnDocumentBeforeDeactivateEventHandler(IHTMLEventObj eventObj, IHTMLElement element);

    /// <summary>
    /// The .NET events of INativeBrowserEvents. The runtime serves them through
    /// INativeBrowserEvents_EventProvider, which advises one sink per handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(INativeBrowserEvents), typeof(INativeBrowserEvents_EventProvider))]
    public interface INativeBrowserEvents_Event
    {
        /// <summary>
        /// Events are declared in DispId order, each typed by the delegate of the same name; the
        /// provider class implements this interface, so a new event here must also get add and
        /// remove accessors there.
        /// </summary>
        event INativeBrowserEvents_StatusTextChangeEventHandler StatusTextChange;
        event INativeBrowserEvents_ProgressChangeEventHandler ProgressChange;
        event INativeBrowserEvents_CommandStateChangeEventHandler CommandStateChange;
        event INativeBrowserEvents_DownloadBeginEventHandler DownloadBegin;
        event INativeBrowserEvents_DownloadCompleteEventHandler DownloadComplete;
        event INativeBrowserEvents_TitleChangeEventHandler TitleChange;
        event INativeBrowserEvents_PropertyChangeEventHandler PropertyChange;
        /// <summary>
        /// Subscribing to this event through the provider advises one sink holding the handler;
        /// subscribing twice advises two.
        /// </summary>
        event INativeBrowserEvents_BeforeNavigate2EventHandler BeforeNavigate2;
        event INativeBrowserEvents_NewWindow2EventHandler NewWindow2;
        event INativeBrowserEvents_NavigateComplete2EventHandler NavigateComplete2;
        event INativeBrowserEvents_DocumentCompleteEventHandler DocumentComplete;
        event INativeBrowserEvents_OnQuitEventHandler OnQuit;
        event INativeBrowserEvents_OnVisibleEventHandler OnVisible;
        event INativeBrowserEvents_OnToolBarEventHandler OnToolBar;
        event INativeBrowserEvents_OnMenuBarEventHandler OnMenuBar;
        event INativeBrowserEvents_OnStatusBarEventHandler OnStatusBar;
        event INativeBrowserEvents_OnFullScreenEventHandler OnFullScreen;
        event INativeBrowserEvents_OnTheaterModeEventHandler OnTheaterMode;
        event INativeBrowserEvents_WindowSetResizableEventHandler WindowSetResizable;
        event INativeBrowserEvents_WindowSetLeftEventHandler WindowSetLeft;
        event INativeBrowserEvents_WindowSetTopEventHandler WindowSetTop;
        event INativeBrowserEvents_WindowSetWidthEventHandler WindowSetWidth;
        event INativeBrowserEvents_WindowSetHeightEventHandler WindowSetHeight;
        event INativeBrowserEvents_WindowClosingEventHandler WindowClosing;
        event INativeBrowserEvents_ClientToHostWindowEventHandler ClientToHostWindow;
        event INativeBrowserEvents_SetSecureLockIconEventHandler SetSecureLockIcon;
        event INativeBrowserEvents_FileDownloadEventHandler FileDownload;
        event INativeBrowserEvents_NavigateErrorEventHandler NavigateError;
        event INativeBrowserEvents_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation;
        event INativeBrowserEvents_PrintTemplateTeardownEventHandler PrintTemplateTeardown;
        event INativeBrowserEvents_UpdatePageStatusEventHandler UpdatePageStatus;
        event INativeBrowserEvents_PrivacyImpactedStateChangeEventHandler PrivacyImpactedStateChange;
        /// <summary>
        /// Adds and removes of this event, like all others, run through the provider's shared lock
        /// and sink list.
        /// </summary>
        event INativeBrowserEvents_NewWindow3EventHandler NewWindow3;
        event INativeBrowserEvents_OnScriptErrorEventHandler OnScriptError;
        event INativeBrowserEvents_OnUserRefreshEventHandler OnUserRefresh;
        event INativeBrowserEvents_OnUserNewWindowEventHandler OnUserNewWindow;
        event INativeBrowserEvents_OnUserZoomChangedEventHandler OnUserZoomChanged;
        event INativeBrowserEvents_OnUserRefreshCompletelyEventHandler OnUserRefreshCompletely;
        event INativeBrowserEvents_OnDocumentHelpEventHandler OnDocumentHelp;
        /// <summary>
        /// Because the delegate returns bool, a handler for this event must return a value, as the
        /// example's OnDocumentClick handler returns true.
        /// </summary>
        event INativeBrowserEvents_OnDocumentClickEventHandler OnDocumentClick;
        event INativeBrowserEvents_OnDocumentDblclickEventHandler OnDocumentDblclick;
        event INativeBrowserEvents_OnDocumentKeydownEventHandler OnDocumentKeydown;
        event INativeBrowserEvents_OnDocumentKeyupEventHandler OnDocumentKeyup;
        event INativeBrowserEvents_OnDocumentKeypressEventHandler OnDocumentKeypress;
        event INativeBrowserEvents_OnDocumentMousedownEventHandler OnDocumentMousedown;
        event INativeBrowserEvents_OnDocumentMousemoveEventHandler OnDocumentMousemove;
        event INativeBrowserEvents_OnDocumentMouseupEventHandler OnDocumentMouseup;
        event INativeBrowserEvents_OnDocumentMouseoutEventHandler OnDocumentMouseout;
        event INativeBrowserEvents_OnDocumentMouseoverEventHandler OnDocumentMouseover;
        event INativeBrowserEvents_OnDocumentReadystateChangeEventHandler OnDocumentReadystateChange;
        event INativeBrowserEvents_OnDocumentBeforeUpdateEventHandler OnDocumentBeforeUpdate;
        event INativeBrowserEvents_OnDocumentAfterUpdateEventHandler OnDocumentAfterUpdate;
        event INativeBrowserEvents_OnDocumentRowExitEventHandler OnDocumentRowExit;
        event INativeBrowserEvents_OnDocumentRowEnterEventHandler OnDocumentRowEnter;
        event INativeBrowserEvents_OnDocumentDragStartEventHandler OnDocumentDragStart;
        event INativeBrowserEvents_OnDocumentSelectStartEventHandler OnDocumentSelectStart;
        event INativeBrowserEvents_OnDocumentErrorUpdateEventHandler OnDocumentErrorUpdate;
        event INativeBrowserEvents_OnDocumentContextMenuEventHandler OnDocumentContextMenu;
        event INativeBrowserEvents_OnDocumentStopEventHandler OnDocumentStop;
        event INativeBrowserEvents_OnDocumentRowsDeleteEventHandler OnDocumentRowsDelete;
        event INativeBrowserEvents_OnDocumentRowsInsertedEventHandler OnDocumentRowsInserted;
        event INativeBrowserEvents_OnDocumentCellChangeEventHandler OnDocumentCellChange;
        event INativeBrowserEvents_OnDocumentPropertyChangeEventHandler OnDocumentPropertyChange;
        event INativeBrowserEvents_OnDocumentDatasetChangedEventHandler OnDocumentDatasetChanged;
        event INativeBrowserEvents_OnDocumentDataAvailableEventHandler OnDocumentDataAvailable;
        event INativeBrowserEvents_OnDocumentDatasetCompleteEventHandler OnDocumentDatasetComplete;
        event INativeBrowserEvents_OnDocumentBeforeEditFocusEventHandler OnDocumentBeforeEditFocus;
        event INativeBrowserEvents_OnDocumentSelectionChangeEventHandler OnDocumentSelectionChange;
        event INativeBrowserEvents_OnDocumentControlSelectEventHandler OnDocumentControlSelect;
        event INativeBrowserEvents_OnDocumentMousewheelEventHandler OnDocumentMousewheel;
        event INativeBrowserEvents_OnDocumentFocusInEventHandler OnDocumentFocusIn;
        event INativeBrowserEvents_OnDocumentFocusOutEventHandler OnDocumentFocusOut;
        event INativeBrowserEvents_OnDocumentActivateEventHandler OnDocumentActivate;
        event INativeBrowserEvents_OnDocumentDeactivateEventHandler OnDocumentDeactivate;
        event INativeBrowserEvents_OnDocumentBeforeActivateEventHandler OnDocumentBeforeActivate;
        /// <summary>
        /// The event list ends at the same point as the interface, so the 76 events, 76 delegates
        /// and 76 interface methods correspond one to one.
        /// </summary>
        event INativeBrowserEvents_OnDocumentBeforeDeactivateEventHandler OnDocumentBeforeDeactivate;
    }

    /// <summary>
    /// Declares no members, so through this type a handler can hold, compare or pass on the event
    /// object but call nothing on it.
    /// </summary>
    [ComImport()]
    [Guid("3050F32D-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLEventObj
    {
    }

    /// <summary>
    /// Same as IHTMLEventObj: an empty ComImport interface known only by its GUID, used to type the
    /// element argument of the document events.
    /// </summary>
    [ComImport()]
    [Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElement
    {
    }
}
