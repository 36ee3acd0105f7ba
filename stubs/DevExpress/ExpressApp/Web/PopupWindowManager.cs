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
        public void CloseAll() {
            foreach (PopupWindow window in windows.ToList()) window.Close();
        }
    }
}
