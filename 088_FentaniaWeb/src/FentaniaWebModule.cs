/*
 * Web module that requires FentaniaModule and SystemAspNetModule. Its constructor initializes the
 * session value helper and installs the web URL manager. Setup then supplies a web wizard dialog
 * controller factory, stores user model differences per session and hooks template creation. The
 * template handler returns a popup container template for the popup context and a compiled default
 * page for the three wizard contexts, leaving other contexts untouched.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Utils;

using System.Web;
using System.Web.Security;
using System.Web.Compilation;

using Fentania.Web.Utils;
using Fentania.Web.Templates;

namespace Fentania.Web
{
	[ToolboxItemFilter("Xaf.Platform.Web")]
	[ToolboxTabName("Fentania 14.1: Modules"), ToolboxBitmap(typeof(FentaniaWebModule), "Bitmaps256.Fentania_Web.ico")]
	public sealed class FentaniaWebModule : ModuleBase 
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(SystemAspNetModule));
        }

        public FentaniaWebModule() 
        {
			InitializeComponent();
			ASPSessionValueManagerHelper.Initialize();
			FentaniaUrlManager.SetInstance(new FentaniaUrlManagerWeb());
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);
            // FentaniaModule creates wizard dialog controllers through this delegate, so on the
            // web they are WebWizardDialogController instances.
            FentaniaModule.CreateWizardDialogController = app => app.CreateController<WebWizardDialogController>();
            application.CreateCustomTemplate += application_CreateCustomTemplate;
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory = new SessionUserModelDifferenceStoreFactory();
        }

        void application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            if(e.Context==FentaniaTemplateContext.PopupContainer) {
                PopupContainerTemplate template = new PopupContainerTemplate();
                template.Initialize();
                e.Template = template;
                // Returning here keeps the popup context from reaching the wizard checks.
                return;
            }
            if (e.Context == FentaniaTemplateContext.Wizard || e.Context == FentaniaTemplateContext.Wizard2 || e.Context==FentaniaTemplateContext.Wizard3) {
                // The path is the directory of the forms authentication default URL plus
                // WebApplication.DefaultPage; a default URL of "~/App/Default.aspx" gives "~/App/"
                // followed by that page name. The compiled page must implement IFrameTemplate or
                // the cast throws.
                e.Template = (IFrameTemplate)BuildManager.CreateInstanceFromVirtualPath(VirtualPathUtility.GetDirectory(FormsAuthentication.DefaultUrl)+ WebApplication.DefaultPage, typeof(System.Web.UI.Page));
            }

        }
    }
}
