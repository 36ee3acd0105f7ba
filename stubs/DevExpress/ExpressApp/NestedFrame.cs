// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp {
    public class NestedFrame : Frame {
        public NestedFrame(XafApplication application, TemplateContext context, ViewItem viewItem, ICollection<Controller> controllers)
            : base(application, context, null) {
            ViewItem = viewItem;
            if (controllers != null) RegisterControllers(controllers);
        }
        public ViewItem ViewItem { get; private set; }
        public void SetControllersActive(string reason, bool active) {
            foreach (Controller controller in Controllers.Values) controller.Active[reason] = active;
        }
    }
}
