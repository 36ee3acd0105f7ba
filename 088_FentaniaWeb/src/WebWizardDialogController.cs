/*
 * Supplies the wizard template for web frames. When the frame's template is a BaseXafPage, its
 * TemplateContent is returned as IWizardTemplate. The result is null when the template is not a
 * BaseXafPage or its content does not implement the interface.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using System.Web.UI;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.Utils;
using Fentania.Templates;

namespace Fentania.Web {
    public class WebWizardDialogController : Fentania.WizardDialogController {
        public override IWizardTemplate Template {
            get {
                var templ = Frame.Template as BaseXafPage;
                if(templ != null) {
                    return templ.TemplateContent as IWizardTemplate;
                }
                return null;
            }
        }
    }
}
