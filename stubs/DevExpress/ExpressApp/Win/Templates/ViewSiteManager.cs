// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Templates {
    // Shows a view in the view site control: the view's controls are created and its control
    // fills the site (a view without a Windows Forms control shows a note).
    [ToolboxItem(false)]
    public class ViewSiteManager : Component {
        public ViewSiteManager() {
        }
        public ViewSiteManager(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        public Control ViewSiteControl { get; set; }
        public bool UseDefferedLoading { get; set; }
        public View View { get; private set; }
        public void SetView(View view) {
            View = view;
            if (ViewSiteControl == null) return;
            ViewSiteControl.SuspendLayout();
            // Nothing of the view before stays, also a control the runtime put in place of one whose painting threw.
            ViewSiteControl.Controls.Clear();
            if (view != null) {
                view.CreateControls();
                Control shown = view.Control as Control ?? new Label { Text = view.Caption, AutoSize = false };
                shown.Dock = DockStyle.Fill;
                ViewSiteControl.Controls.Add(shown);
            }
            ViewSiteControl.ResumeLayout();
        }
    }
}
