// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors {
    // A panel; NoBorder draws none.
    public class PanelControl : Panel, ISupportInitialize {
        public new BorderStyles BorderStyle {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() {
            SuspendLayout();
        }
        public void EndInit() {
            ResumeLayout();
        }
    }
}
