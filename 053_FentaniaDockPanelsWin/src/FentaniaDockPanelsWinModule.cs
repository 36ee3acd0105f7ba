/*
 * Adds the Windows side of dock panels. The constructor requires the shared dock panel module and
 * the Windows module. Model nodes gain Windows-only settings, and Setup hooks template creation so
 * that frames requested with the dock panel frame context get a DockPanelTemplateControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win.Model;
using Fentania.DockPanels.Win.Templates;
using Fentania.Win;

namespace Fentania.DockPanels.Win {
    /// <summary>
    /// Windows dock panels: the panels of the model dock in the main window, each panel's frame
    /// shown in a DockPanelTemplateControl.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaDockPanelsWinModule : ModuleBase {
        public FentaniaDockPanelsWinModule() {
            RequiredModuleTypes.Add(typeof(FentaniaDockPanelsModule));
            RequiredModuleTypes.Add(typeof(FentaniaWinModule));
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Every dock panel node gets the IModelDockPanelWin members, and every Windows
            // template node gets the dock panel customization members.
            extenders.Add<IModelDockPanel, IModelDockPanelWin>();
            extenders.Add<IModelTemplateWin, IModelTemplateWinDockPanels>();
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            application.CreateCustomTemplate += application_CreateCustomTemplate;
        }
        void application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            // Any other context leaves e.Template untouched, so the handler only affects dock
            // panel frames.
            if(e.Context == FentaniaDockingWindowController.DockPanelFrameTemplateName) {
                e.Template = new DockPanelTemplateControl();
            }
        }
        public override ICollection<Type> GetXafResourceLocalizerTypes() {
            // Lists the template control's localizer so its strings appear among the application's
            // localizable resources.
            return new Type[] { typeof(DockPanelTemplateControlLocalizer) };
        }
    }
}
