// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;

namespace DevExpress.ExpressApp.Win.Templates {
    // The logon window: the logon parameters' detail view with the dialog's buttons only.
    public class LogonForm : DetailViewForm {
        public LogonForm() {
            Size = new Size(480, 260);
            ToolBar.Visible = false;
            MainMenuBar.Visible = false;
        }
    }
}
