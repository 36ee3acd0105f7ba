/*
 * Main application page. It names the action-container categories that its context-actions menu
 * draws from and hands the page's inner content to the Content element. It passes through the dock
 * manager of whatever template content it hosts. In Firefox it keeps page state in the session
 * instead of the base persistence medium.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxDocking;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxMenu;
using Fentania.Arms;
using Fentania.DockPanels.Web;

public partial class Default : BaseXafPage, ISupportArms, IDockManagerHolder {
    protected override ContextActionsMenu CreateContextActionsMenu() { 
        // Only actions from these five container ids appear in the context menu.
        return new ContextActionsMenu(this, new string[] { "Edit", "RecordEdit", "ObjectsCreation", "ListView", "Reports" });
    }
    public override System.Web.UI.Control InnerContentPlaceHolder {
        get { return Content; }
    }

    public void SetArmsCaption(string caption) {
    }
    public ASPxDockManager DockManager {
        get {
            // Null when the template content doesn't implement IDockManagerHolder.
            var dockManagerHolder = this.TemplateContent as IDockManagerHolder;
            return dockManagerHolder != null ? dockManagerHolder.DockManager : null;
        }
    }
    protected override void SavePageStateToPersistenceMedium(object state) {
        // Save and load both use the same session key, so a load returns whatever the latest
        // Firefox save stored.
        if (RenderUtils.Browser.IsFirefox) {
            this.Session["StatePersistenceMedium"] = state;
            return;
        }
        base.SavePageStateToPersistenceMedium(state);
    }
    protected override object LoadPageStateFromPersistenceMedium() {
        if (RenderUtils.Browser.IsFirefox) {
            return this.Session["StatePersistenceMedium"];
        }
        return base.LoadPageStateFromPersistenceMedium();
    }
}
