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
        public void RegisterWindow(WebWindow window) {
            PopupWindow popup = window as PopupWindow;
            if (popup == null || windows.Contains(popup)) return;
            if (popup.SourceActionId == null) popup.SourceActionId = SourceActionId;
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
        // the popup's Execute (on accept) runs the action; the callback script is kept for the popup's closure.
        public string GenerateModalOpeningScript(System.Web.UI.Control control, DevExpress.ExpressApp.Actions.PopupWindowShowAction action, int width, int height, bool isSizeable, string callbackScript) {
            string id = action.Id ?? "PopupAction" + action.GetHashCode();
            ActivePopupWindowActions[id] = action;
            DevExpress.ExpressApp.Web.Templates.ICallbackManagerHolder holder = control != null ? control.Page as DevExpress.ExpressApp.Web.Templates.ICallbackManagerHolder : null;
            if (holder == null) return string.Empty;
            holder.CallbackManager.RegisterHandler(id, new ShowPopupHandler(action));
            return holder.CallbackManager.GetScript(id, "''");
        }
        private class ShowPopupHandler : DevExpress.ExpressApp.Web.Templates.IXafCallbackHandler {
            private readonly DevExpress.ExpressApp.Actions.PopupWindowShowAction action;
            public ShowPopupHandler(DevExpress.ExpressApp.Actions.PopupWindowShowAction action) {
                this.action = action;
            }
            public void ProcessAction(string parameter) {
                action.ShowPopupWindow();
            }
        }
        public void CloseAll() {
            foreach (PopupWindow window in windows.ToList()) window.Close();
        }
    }
}
