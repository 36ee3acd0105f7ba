// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Win {
    // A window of a WinForms application; Form is the form that shows it.
    public class WinWindow : Window {
        public WinWindow(XafApplication application, TemplateContext context, ICollection<Controller> controllers, bool isMain, bool activateControllersImmediately)
            : base(application, context, controllers, isMain, activateControllersImmediately) {
        }
        public Form Form {
            get { return WinShowViewStrategy.GetForm(this); }
        }
    }
}
