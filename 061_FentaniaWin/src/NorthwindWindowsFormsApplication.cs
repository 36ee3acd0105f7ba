using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;

namespace Fentania.Win {
    /// <summary>
    /// Application type the entry point builds; it adds nothing to WinApplication.
    /// </summary>
    public class NorthwindWindowsFormsApplication : WinApplication {
        public NorthwindWindowsFormsApplication() {
        }
    }
}
