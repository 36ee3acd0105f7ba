// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Web {
    // The session's open popup windows; a window leaves the list when it closes.
    public class PopupWindowManager {
        private readonly List<PopupWindow> windows = new List<PopupWindow>();

        public IList<PopupWindow> Windows {
            get { return windows.AsReadOnly(); }
        }
        // The action whose execution is showing a view now (a popup registered meanwhile was opened by it).
        internal string SourceActionId { get; set; }
        // While a view is shown, a popup window may be made: the request's ActionID names the action that opened the page it
        // comes from, so the action whose window is made now is the editor's action the handler opens (its key), else none.
        internal bool ShowingView { get; set; }
        internal string OpeningActionKey { get; private set; }
        // The callback script of the opening script being run (a popup registered meanwhile was opened by it).
        private string openingCallbackScript;
        private readonly Dictionary<string, string> callbackScripts = new Dictionary<string, string>();
        public void RegisterWindow(WebWindow window) {
            PopupWindow popup = window as PopupWindow;
            if (popup == null || windows.Contains(popup)) return;
            if (popup.SourceActionId == null) popup.SourceActionId = SourceActionId;
            if (popup.Opener == null) popup.Opener = WebWindow.CurrentRequestWindow;
            if (popup.CallbackScript == null) popup.CallbackScript = openingCallbackScript;
            windows.Add(popup);
            popup.Disposed += delegate { windows.Remove(popup); };
        }
        public PopupWindow FindWindow(string id) {
            return windows.FirstOrDefault(w => w.Id == id);
        }
        // The last open popup that the popup action with this id opened.
        public PopupWindow FindRequestedWindowByActionId(string actionId) {
            return windows.LastOrDefault(w => w.SourceActionId == actionId);
        }
        // Popup actions that editors open by script (GenerateModalOpeningScript), by id.
        public Dictionary<string, DevExpress.ExpressApp.Actions.PopupWindowShowAction> ActivePopupWindowActions { get; } = new Dictionary<string, DevExpress.ExpressApp.Actions.PopupWindowShowAction>();
        // A script that posts back through the page's callback manager and shows the action's popup;
        // the popup's Execute (on accept) runs the action; the callback script is kept for the popup's closure (by the id
        // the script names; the popup it opens takes it when it registers).
        // The editors make their actions anew with their controls on each request: one handler of the manager
        // finds the action a page's script names among the session's.
        public string GenerateModalOpeningScript(System.Web.UI.Control control, DevExpress.ExpressApp.Actions.PopupWindowShowAction action, int width, int height, bool isSizeable, string callbackScript) {
            string id = GetKey(action);
            ActivePopupWindowActions[id] = action;
            callbackScripts[id] = callbackScript;
            // A control not yet on its page (an editor's CreateControlCore) posts through the page serving the request.
            DevExpress.ExpressApp.Web.Templates.ICallbackManagerHolder holder = (control != null && control.Page != null ? control.Page : WebWindow.CurrentRequestPage) as DevExpress.ExpressApp.Web.Templates.ICallbackManagerHolder;
            if (holder == null) return string.Empty;
            if (showPopupHandler == null) showPopupHandler = new ShowPopupHandler(this);
            holder.CallbackManager.RegisterHandler("PopupWindowManager", showPopupHandler);
            return holder.CallbackManager.GetScript("PopupWindowManager", "'" + id + "'");
        }
        // An action's key is its id; another action with the same id in the same request (each Quick Choice combo's "New") gets
        // "<id>-<n>". Editors register in the same order at each request, so the key a page's script names is its editor's on the next post.
        private readonly Dictionary<DevExpress.ExpressApp.Actions.PopupWindowShowAction, string> requestKeys = new Dictionary<DevExpress.ExpressApp.Actions.PopupWindowShowAction, string>();
        private object keysRequest;
        private string GetKey(DevExpress.ExpressApp.Actions.PopupWindowShowAction action) {
            string id = action.Id ?? "PopupAction" + action.GetHashCode(), key;
            if (keysRequest != System.Web.HttpContext.Current) requestKeys.Clear();
            keysRequest = System.Web.HttpContext.Current;
            if (requestKeys.TryGetValue(action, out key)) return key;
            int taken = action.Id == null ? 0 : requestKeys.Keys.Count(a => a.Id == action.Id);
            return requestKeys[action] = taken == 0 ? id : id + "-" + (taken + 1);
        }
        private ShowPopupHandler showPopupHandler;
        private class ShowPopupHandler : DevExpress.ExpressApp.Web.Templates.IXafCallbackHandler {
            private readonly PopupWindowManager manager;
            public ShowPopupHandler(PopupWindowManager manager) {
                this.manager = manager;
            }
            public void ProcessAction(string parameter) {
                DevExpress.ExpressApp.Actions.PopupWindowShowAction action;
                if (!manager.ActivePopupWindowActions.TryGetValue(parameter, out action)) return;
                if (action.Application == null) action.Application = WebApplication.Instance;
                manager.openingCallbackScript = manager.callbackScripts[parameter];
                manager.OpeningActionKey = parameter;
                try {
                    action.ShowPopupWindow();
                }
                finally {
                    manager.openingCallbackScript = null;
                    manager.OpeningActionKey = null;
                }
            }
        }
        public void CloseAll() {
            foreach (PopupWindow window in windows.ToList()) window.Close();
        }
    }
}
