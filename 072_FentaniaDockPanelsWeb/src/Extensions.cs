/*
 * Extension methods that attach a dock panel to the page's control tree or detach it from that
 * tree.
 */
using System.Collections.Generic;
using System.Web.UI;
using DevExpress.Web.ASPxDocking;

namespace Fentania.DockPanels.Web {
    public static class Extensions {
        public static void AddPanel(this ASPxDockManager dockManager, ASPxDockPanel dockPanel) {
            if (dockManager != null && dockPanel != null) {
                // The panel becomes a sibling of the manager in the manager's parent container,
                // not a child of the manager; a null manager or panel does nothing.
                dockManager.Parent.Controls.Add(dockPanel);
            }
        }
        public static void RemovePanel(this ASPxDockManager dockManager, ASPxDockPanel dockPanel) {
            // The manager argument is not used, so a null manager is fine; the panel is removed
            // from whatever parent holds it.
            if (dockPanel != null && dockPanel.Parent != null) {
                dockPanel.Parent.Controls.Remove(dockPanel);
            }
        }
    }
}
