// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public class XtraUserControl : UserControl {
    }

    public class XtraForm : Form {
    }
}
