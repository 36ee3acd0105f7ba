using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web.Model;

namespace Fentania.DockPanels.Web {
    /// <summary>
    /// The dock panels of the web windows: the docking module, and the web settings of every
    /// dock panel node.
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
    }
}
