// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Web.Templates {
    // The template content of a nested frame; its context menu comes from CreateContextMenu.
    public abstract class NestedFrameControlBase : TemplateContent, IFrameTemplate {
        private ContextActionsMenu contextMenu;
        public override object ViewSiteControl {
            get { return FindControl("viewSiteControl"); }
        }
        public ContextActionsMenu ContextMenu {
            get { return contextMenu ?? (contextMenu = CreateContextMenu()); }
        }
        protected abstract ContextActionsMenu CreateContextMenu();
        public ICollection<IActionContainer> GetContainers() {
            EnsureInitialized();
            return FindActionContainers(this);
        }
        // The view is placed in the view site by ActionControlsSiteController.
        public void SetView(View view) {
        }
    }
}
