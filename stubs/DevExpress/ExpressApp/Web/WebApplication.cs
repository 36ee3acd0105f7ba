// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.Web.Templates;

namespace DevExpress.ExpressApp.Web {
    // The ASP.NET application, one per session (SetInstance). Start sets it up and opens the main
    // window (or waits for the logon page); each request's page then shows one of its windows (the
    // main window, or the popup window the request names) through a template.
    public class WebApplication : XafApplication {
        public const string DefaultPage = "Default.aspx";
        private const string InstanceKey = "DevExpress.ExpressApp.Web.WebApplication";
        private const string ShortcutShownKey = "DevExpress.ExpressApp.Web.ShortcutShown";
        private static WebApplication instanceWithoutSession;
        private IHttpRequestManager requestManager;
        private Window logonWindow;

        public WebApplication() {
            Settings = new WebApplicationSettings();
            PopupWindowManager = new PopupWindowManager();
        }
        // The session's application; where there is no session (tools, tests), the one set without one.
        public static WebApplication Instance {
            get {
                HttpContext context = HttpContext.Current;
                return context != null && context.Session != null ? context.Session[InstanceKey] as WebApplication : instanceWithoutSession;
            }
        }
        public static void SetInstance(HttpSessionState session, WebApplication application) {
            if (session != null) session[InstanceKey] = application;
            else instanceWithoutSession = application;
        }
        public static void LogOff(HttpSessionState session) {
            WebApplication application = GetInstance(session);
            if (application != null) application.LogOff();
        }
        public static void DisposeInstance(HttpSessionState session) {
            WebApplication application = GetInstance(session);
            SetInstance(session, null);
            if (application != null) application.Dispose();
        }
        // Sends the browser of the current request to the url (nothing outside a request).
        public static void Redirect(string url, bool endResponse) {
            if (HttpContext.Current != null) HttpContext.Current.Response.Redirect(url, endResponse);
        }
        private static WebApplication GetInstance(HttpSessionState session) {
            return session != null ? session[InstanceKey] as WebApplication : instanceWithoutSession;
        }

        public WebApplicationSettings Settings { get; private set; }
        public PopupWindowManager PopupWindowManager { get; private set; }
        public IHttpRequestManager RequestManager {
            get { return requestManager ?? (requestManager = CreateHttpRequestManager()); }
        }
        protected virtual IHttpRequestManager CreateHttpRequestManager() {
            return new DefaultHttpRequestManager();
        }
        protected override ShowViewStrategyBase CreateShowViewStrategy() {
            return new ShowViewStrategy(this);
        }
        protected override LayoutManager CreateLayoutManagerCore(bool simple) {
            return new WebLayoutManager();
        }
        internal override DevExpress.ExpressApp.Editors.ViewItem CreateActionContainerViewItem(DevExpress.ExpressApp.Model.IModelActionContainerViewItem model, Type objectType) {
            return new Editors.WebActionContainerViewItem(model, objectType);
        }
        // Contexts no CreateCustomTemplate handler answered get the plain templates (the settings' paths
        // are a page's window contents, not a nested frame's).
        protected override IFrameTemplate CreateDefaultTemplate(TemplateContext context) {
            bool window = context == TemplateContext.LogonWindow || context == TemplateContext.ApplicationWindow;
            return (IFrameTemplate)new TemplateContentFactory().CreateTemplateContent(WebWindow.CurrentRequestPage, window ? Settings : null,
                context == TemplateContext.LogonWindow ? TemplateType.Login : TemplateType.Xaf);
        }

        // Sets the application up when needed; without security the main window opens at once, with
        // it the logon page comes first.
        public void Start() {
            if (!IsSetup) Setup();
            if (Security == null && !isLoggedOn) {
                CheckCompatibility();
                isLoggedOn = true;
            }
            if (IsLoggedOn) ShowStartupWindow();
        }
        // What the logon page runs with the logon parameters the user filled in.
        protected new virtual void Logon(PopupWindowShowActionExecuteEventArgs logonWindowArgs) {
            base.Logon(logonWindowArgs);
        }
        internal void LogonAndStart() {
            Logon(null);
            if (logonWindow != null) logonWindow.Close();
            ShowStartupWindow();
        }
        // The logon page's window until logon: the logon parameters' detail view, with the logon window controllers.
        internal Window GetLogonWindow() {
            if (logonWindow == null || logonWindow.IsDisposed) {
                logonWindow = new WebWindow(this, TemplateContext.LogonWindow, CreateLogonWindowControllers(), false);
                logonWindow.SetView(CreateDetailView(CreateObjectSpace(), Security.LogonParameters));
            }
            return logonWindow;
        }
        // The windows close; a request's browser goes back to the logon page.
        public override void LogOff() {
            BindMainWindow();
            base.LogOff();
            PopupWindowManager.CloseAll();
            if (MainWindow != null) MainWindow.Close();
            Redirect(DefaultPage, false);
        }
        // The main window with the first navigation item's view.
        protected void ShowStartupWindow() {
            if (MainWindow != null && !MainWindow.IsDisposed) return;
            WebWindow window = new WebWindow(this, TemplateContext.ApplicationWindow, CreateControllers(), true);
            ShowViewStrategy.ShowMainWindow(window);
            ShowStartupView(window);
        }
        internal void ShowStartupView(Window window) {
            ShowNavigationItemController navigation = window.GetController<ShowNavigationItemController>();
            if (navigation == null || !navigation.ShowNavigationItemAction.Active) return;
            ChoiceActionItem startup = FirstItemWithView(navigation.ShowNavigationItemAction.Items);
            if (startup != null) navigation.ShowNavigationItemAction.DoExecute(startup);
        }
        private static ChoiceActionItem FirstItemWithView(ChoiceActionItemCollection items) {
            foreach (ChoiceActionItem item in items) {
                ChoiceActionItem found = item.Data is ViewShortcut ? item : FirstItemWithView(item.Items);
                if (found != null) return found;
            }
            return null;
        }
        // The web application's windows are web windows.
        protected override Window CreateWindowCore(TemplateContext context, System.Collections.Generic.ICollection<Controller> controllers, bool isMain, bool activateControllersImmediately) {
            return new WebWindow(this, context, controllers, isMain);
        }
        // A window for a popup; it has the module controllers besides the given ones.
        public Window CreatePopupWindow(TemplateContext context, string id, bool createAllControllers, params Controller[] controllers) {
            var list = controllers.Where(c => c != null).ToList<Controller>();
            foreach (Controller controller in CreateControllers()) {
                if (list.Any(c => c.GetType() == controller.GetType())) controller.Dispose();
                else list.Add(controller);
            }
            return new PopupWindow(this, context, list);
        }
        // The window a request shows: the popup its query names, else the main window, after opening
        // the view a GET's query names (typed, reloaded, a link) once a request (a key that names no object
        // leaves the view empty); a post acts on the view its page shows, though the page's form posts to
        // the address it was drawn for; null before logon.
        public WebWindow GetRequestWindow() {
            if (!IsLoggedOn) return null;
            string popupId = HttpContext.Current != null ? HttpContext.Current.Request.QueryString[DefaultHttpRequestManager.PopupWindowIdParamName] : null;
            WebWindow popup = popupId != null ? PopupWindowManager.FindWindow(popupId) : null;
            if (popup != null) return popup;
            ShowStartupWindow();
            // The start page after an error shows the startup view again, not the view that failed.
            if (HttpContext.Current != null && HttpContext.Current.Request.HttpMethod == "GET" && ErrorHandling.GetApplicationError() != null) {
                ErrorHandling.ClearApplicationError();
                MainWindow.SetView(null);
                ShowStartupView(MainWindow);
            }
            ViewShortcut shortcut = HttpContext.Current != null && HttpContext.Current.Request.HttpMethod == "GET" && HttpContext.Current.Items[ShortcutShownKey] == null ? RequestManager.GetViewShortcut() : null;
            View view = MainWindow.View;
            if (shortcut != null && !string.IsNullOrEmpty(shortcut.ViewId) && (view == null || view.Id != shortcut.ViewId
                || (shortcut.ObjectKey != null && view.ObjectSpace != null && (view.CurrentObject == null || view.ObjectSpace.GetKeyValueAsString(view.CurrentObject) != shortcut.ObjectKey)))) {
                HttpContext.Current.Items[ShortcutShownKey] = shortcut;
                View requested = ProcessShortcut(shortcut);
                if (requested != null) ShowViewInMainWindow(requested, null);
            }
            return (WebWindow)MainWindow;
        }
        public WebWindow GetRequestedWindow() {
            return GetRequestWindow();
        }
        // Detail views open with their editors in edit mode.
        protected override void OnViewCreated(View view) {
            base.OnViewCreated(view);
            DetailView detailView = view as DetailView;
            if (detailView != null) detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
        }
        private void ShowViewInMainWindow(View view, Frame sourceFrame) {
            MainWindow.SetView(view, sourceFrame);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) DisposeCore();
            base.Dispose(disposing);
        }
        // Outside a request (session end), what the windows' controllers do on closing goes to the main window.
        private void BindMainWindow() {
            WebWindow main = MainWindow as WebWindow;
            if (main != null && !main.IsDisposed && System.Web.HttpContext.Current == null) main.BeginRequest(null);
        }
        protected virtual void DisposeCore() {
            BindMainWindow();
            PopupWindowManager.CloseAll();
            ShowViewStrategy.CloseAllWindows();
        }
        // What every page (and the error page) runs first: its answer names the charset it is written in (UTF-8), so a
        // browser reads it and posts back in it (Mono writes the charset only once it is read or set).
        public void InitializeCulture() {
            if (HttpContext.Current != null) HttpContext.Current.Response.Charset = HttpContext.Current.Response.ContentEncoding.WebName;
        }
    }

    // Paths of the template contents the pages use; empty for the plain built-in ones.
    public class WebApplicationSettings {
        public string DefaultTemplateContentPath { get; set; }
        public string DefaultVerticalTemplateContentPath { get; set; }
        public string LogonTemplateContentPath { get; set; }
    }
}
