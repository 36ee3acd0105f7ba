// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    // Message boxes through the WinForms shell's Messaging (which tests may replace).
    public static class XtraMessageBox {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return DevExpress.ExpressApp.Win.WinApplication.Messaging.Show(text, caption, buttons, icon);
        }
    }
}
