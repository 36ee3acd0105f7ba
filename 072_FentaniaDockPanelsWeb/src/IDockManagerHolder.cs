/*
 * Implemented by a template that exposes an ASPxDockManager; the docking controller reads it
 * whenever the template changes.
 */
using DevExpress.Web.ASPxDocking;

namespace Fentania.DockPanels.Web {
    public interface IDockManagerHolder {
        ASPxDockManager DockManager { get; }
    }
}
