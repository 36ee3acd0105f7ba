// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Web;

namespace DevExpress.ExpressApp.Web {
    // Reads what a request asks for from its query string and writes query strings for shortcuts.
    public interface IHttpRequestManager {
        TemplateContext GetTemplateContext();
        ViewShortcut GetViewShortcut();
        ViewShortcut GetViewShortcut(string queryString);
        string GetQueryString(ViewShortcut shortcut);
        string GetPopupWindowShowActionId();
    }

    public class DefaultHttpRequestManager : IHttpRequestManager {
        public const string PopupWindowIdParamName = "PopupWindowId";
        public const string ActionIdParamName = "ActionID";

        // The request's query values as a shortcut (ViewID, ObjectKey and whatever else it carries).
        public virtual ViewShortcut GetViewShortcut() {
            ViewShortcut shortcut = new ViewShortcut();
            HttpContext context = HttpContext.Current;
            if (context == null) return shortcut;
            foreach (string key in context.Request.QueryString.AllKeys.Where(k => k != null)) shortcut[key] = context.Request.QueryString[key];
            return shortcut;
        }
        // The shortcut a query string ("ViewID=...&ObjectKey=...") names.
        public virtual ViewShortcut GetViewShortcut(string queryString) {
            ViewShortcut shortcut = new ViewShortcut();
            System.Collections.Specialized.NameValueCollection values = HttpUtility.ParseQueryString(queryString ?? string.Empty);
            foreach (string key in values.AllKeys.Where(k => k != null)) shortcut[key] = values[key];
            return shortcut;
        }
        // The id of the popup action whose window the request shows; null when it shows none. While a view is shown, the key
        // of the editor's action whose popup window is made now (ActivePopupWindowActions), null for any other view.
        public virtual string GetPopupWindowShowActionId() {
            PopupWindowManager manager = WebApplication.Instance != null ? WebApplication.Instance.PopupWindowManager : null;
            if (manager != null && manager.ShowingView) return manager.OpeningActionKey;
            // A request naming a popup that has closed (its page's auto refresh posted after its Close) shows the main window.
            string popupId = HttpContext.Current != null ? HttpContext.Current.Request.QueryString[PopupWindowIdParamName] : null;
            if (popupId != null && manager != null && manager.FindWindow(popupId) == null) return null;
            return HttpContext.Current != null ? HttpContext.Current.Request.QueryString[ActionIdParamName] : null;
        }
        // The requested popup window's context, else the main window's.
        public virtual TemplateContext GetTemplateContext() {
            string popupId = HttpContext.Current != null ? HttpContext.Current.Request.QueryString[PopupWindowIdParamName] : null;
            WebApplication application = WebApplication.Instance;
            PopupWindow popup = popupId != null && application != null ? application.PopupWindowManager.FindWindow(popupId) : null;
            return popup != null ? popup.Context : TemplateContext.ApplicationWindow;
        }
        public virtual string GetQueryString(ViewShortcut shortcut) {
            return "?" + string.Join("&", shortcut.Where(p => p.Value != null).Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
        }
    }
}
