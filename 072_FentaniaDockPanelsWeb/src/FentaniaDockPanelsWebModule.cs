using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web.Model;
using Fentania.DockPanels.Web.Templates;

namespace Fentania.DockPanels.Web {
    /// <summary>
    /// The dock panels of the web windows: the docking module, and the web settings of every
    /// dock panel node; each panel's frame is shown in a DockPanelTemplateContent.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class FentaniaDockPanelsWebModule : ModuleBase {
        public FentaniaDockPanelsWebModule() {
            RequiredModuleTypes.Add(typeof(FentaniaDockPanelsModule));
            RequiredModuleTypes.Add(typeof(SystemAspNetModule));
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelDockPanel, IModelDockPanelWeb>();
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            application.CreateCustomTemplate += application_CreateCustomTemplate;
        }
        void application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            if (e.Context == FentaniaDockingWindowController.DockPanelFrameTemplateName) {
                e.Template = new DockPanelTemplateContent();
            }
        }
    }
}
