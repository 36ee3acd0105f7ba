/*
 * Web variant of ChoiceProductsViewController that changes nothing except setting AutoCommit to
 * false when constructed, leaving all other behavior to the base class.
 */
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.DC;
using Fentania.Northwind.Controllers;
using DevExpress.ExpressApp;
namespace Fentania.Northwind.Web.Controllers {
    public class WebChoiceProductsViewController : ChoiceProductsViewController {
        public WebChoiceProductsViewController() {
            AutoCommit = false;
        }
    }
}
