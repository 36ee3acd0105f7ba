// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace DevExpress.ExpressApp.Web {
    // A window shown by pages. A request's page binds it (CurrentRequestWindow) and its template;
    // scripts registered during the request are written into that page.
    public class WebWindow : Window {
        private const string RequestWindowKey = "DevExpress.ExpressApp.Web.WebWindow";
        [ThreadStatic] private static WebWindow requestWindowWithoutContext;
        [ThreadStatic] private static Page requestPageWithoutContext;
        private readonly Dictionary<string, string> clientScripts = new Dictionary<string, string>();
        private readonly Dictionary<string, string> startupScripts = new Dictionary<string, string>();
        private readonly Dictionary<string, string> nextPageStartupScripts = new Dictionary<string, string>();
        private readonly Dictionary<string, string[]> keptValues = new Dictionary<string, string[]>();
        private View keptValuesView;

        public WebWindow(XafApplication application, TemplateContext context, ICollection<Controller> controllers, bool isMain)
            : base(application, context, controllers, isMain, true) {
            DisposeOnClose = true;
        }
        public event EventHandler PagePreRender;
        // Raised (sender: the page) when a request's page has bound the window and its template.
        public event EventHandler ControlsCreating;
        internal void RaiseControlsCreating(Page page) {
            if (ControlsCreating != null) ControlsCreating(page, EventArgs.Empty);
        }
        // The view the request's query names; ViewShortcut.Empty when it names none.
        public static ViewShortcut GetCurrentRequestShortcut() {
            ViewShortcut shortcut = WebApplication.Instance != null && HttpContext.Current != null ? WebApplication.Instance.RequestManager.GetViewShortcut() : null;
            return shortcut == null || string.IsNullOrEmpty(shortcut.ViewId) ? ViewShortcut.Empty : shortcut;
        }

        // The window of the request being served; outside a page, the session's main window.
        public static WebWindow CurrentRequestWindow {
            get {
                WebWindow window = HttpContext.Current != null ? HttpContext.Current.Items[RequestWindowKey] as WebWindow : requestWindowWithoutContext;
                WebApplication application = WebApplication.Instance;
                if (window != null && !window.IsDisposed && (HttpContext.Current != null || window.Application == application)) return window;
                return application != null ? application.MainWindow as WebWindow : null;
            }
        }
        public static Page CurrentRequestPage {
            get {
                if (HttpContext.Current != null) return HttpContext.Current.Handler as Page;
                return requestWindowWithoutContext != null && requestWindowWithoutContext.Application == WebApplication.Instance ? requestPageWithoutContext : null;
            }
        }
        // Called by the page that serves a request with this window.
        internal void BeginRequest(Page page) {
            if (HttpContext.Current != null) HttpContext.Current.Items[RequestWindowKey] = this;
            else {
                requestWindowWithoutContext = this;
                requestPageWithoutContext = page;
            }
            clientScripts.Clear();
            startupScripts.Clear();
            foreach (KeyValuePair<string, string> script in nextPageStartupScripts) startupScripts.Add(script.Key, script.Value);
            nextPageStartupScripts.Clear();
        }
        // The main window stays when its view closes (e.g. Save and Close): it shows the view before it in the
        // history (WebViewNavigationController), else the first navigation item's view.
        protected override void OnViewClosed() {
            if (!IsMain) {
                base.OnViewClosed();
                return;
            }
            SystemModule.WebViewNavigationController history = GetController<SystemModule.WebViewNavigationController>();
            if (history != null && history.ShowPreviousView()) return;
            SetView(null);
            ((WebApplication)Application).ShowStartupView(this);
        }
        internal void RaisePagePreRender() {
            if (PagePreRender != null) PagePreRender(this, EventArgs.Empty);
        }
        // Scripts of this request by key: one key holds one script, a later one replaces it.
        public IDictionary<string, string> ClientScripts {
            get { return clientScripts; }
        }
        public IDictionary<string, string> StartupScripts {
            get { return startupScripts; }
        }
        public void RegisterClientScript(string key, string script, bool addScriptTags) {
            clientScripts[key] = addScriptTags ? "<script type=\"text/javascript\">" + script + "</script>" : script;
        }
        public void RegisterClientScript(string key, string script) {
            RegisterClientScript(key, script, true);
        }
        public void RegisterStartupScript(string key, string script, bool addScriptTags) {
            startupScripts[key] = addScriptTags ? "<script type=\"text/javascript\">" + script + "</script>" : script;
        }
        public void RegisterStartupScript(string key, string script) {
            RegisterStartupScript(key, script, true);
        }
        // What a control that no object holds (a find edit's object) last showed, by its UniqueID, kept while the window shows
        // the same view: a page drawn anew for it (the way back from a closed popup is a GET) shows it again.
        internal void KeepValues(string uniqueId, params string[] values) {
            if (keptValuesView != View) keptValues.Clear();
            keptValuesView = View;
            keptValues[uniqueId] = values;
        }
        internal string[] GetKeptValues(string uniqueId) {
            string[] values;
            return keptValuesView == View && keptValues.TryGetValue(uniqueId, out values) ? values : null;
        }
        // A startup script (with its tags) for the window's next page, registered by another window's request.
        internal void RegisterNextPageStartupScript(string key, string script) {
            nextPageStartupScripts[key] = script;
        }
    }

    // A window shown over the main one (a dialog); the page shows it when the request names its Id.
    public class PopupWindow : WebWindow {
        public PopupWindow(XafApplication application, TemplateContext context, ICollection<Controller> controllers)
            : base(application, context, controllers, false) {
            Id = Guid.NewGuid().ToString("N");
            // Closing on OK (with a closure script), it hands its result back: the page of the window it goes back to runs,
            // each in its own block, the stand-in's hand-back functions, the closure script with that window as dialogOpener,
            // then the callback script of the opening script.
            Closed += delegate {
                if (ClosureScript != null && ReturnWindow != null) ReturnWindow.RegisterNextPageStartupScript("PopupClosure", string.Concat(new[] { HandBackFunctions,
                    "window.dialogOpener = window;", ClosureScript, CallbackScript }.Select(script => "<script type=\"text/javascript\">" + script + "</script>")));
            };
        }
        // The stand-in's client functions that the editors' callback scripts call: the found object's key into the find
        // edit's hidden field, posted with the find edit's callback "found" (its text of the object), and the new object's
        // key into the drop-down (the page drawn after the popup lists it), posted.
        private const string HandBackFunctions = "function xafFindLookupProcessFindObject(uniqueId, hiddenClientId, result, callback) {"
            + " document.getElementById(hiddenClientId).value = result; __doPostBack('CallbackManager', uniqueId + ':found' + result); }"
            + " function xafDropDownLookupProcessNewObject(dropDownUniqueId) {"
            + " document.getElementsByName(dropDownUniqueId)[0].value = window.ddLookupResult; __doPostBack(dropDownUniqueId, ''); }";
        public string Id { get; private set; }
        // The popup action that opened it, if any.
        public string SourceActionId { get; internal set; }
        // The window whose request opened it (a popup or the main window).
        public WebWindow Opener { get; internal set; }
        // The window its page goes back to when it closes: its opener while open, else the nearest open one that opened that one, else the main window.
        internal WebWindow ReturnWindow {
            get {
                WebWindow window = Opener;
                while (window is PopupWindow && window.IsDisposed) window = ((PopupWindow)window).Opener;
                return window != null && !window.IsDisposed ? window : Application.MainWindow as WebWindow;
            }
        }
        // Script for the opener page when the popup closes.
        public string ClosureScript { get; set; }
        // The callback script given with the script that opened it (GenerateModalOpeningScript).
        internal string CallbackScript { get; set; }
    }
}
