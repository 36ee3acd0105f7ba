using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Win;
using Fentania.Security;
using Fentania.Security.Strategy;

namespace Fentania.Win {
    /// <summary>
    /// Application type the entry point builds: role-based security with the Fentania logon (the
    /// middle tier replaces it with its server's security client).
    /// </summary>
    public class NorthwindWindowsFormsApplication : WinApplication {
        public NorthwindWindowsFormsApplication() {
            Security = new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication());
        }
    }
}
