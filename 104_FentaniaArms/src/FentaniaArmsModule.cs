using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Arms.Model;
using Fentania.Model;

namespace Fentania.Arms {
    /// <summary>
    /// Arms (workplaces): the main window's navigation built from the ArmDesign model node by
    /// ArmController. Platform modules show it (Fentania.Arms.Win, Fentania.Arms.Web).
    /// </summary>
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Any")]
    public sealed class FentaniaArmsModule : ModuleBase {
        private IContainer components;

        public FentaniaArmsModule() {
            InitializeComponent();
        }

        /// <summary>
        /// FentaniaModule comes first: the arms extend its IModelFentania node.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelFentania, IModelFentaniaArms>();
        }

        /// <summary>
        /// The arms live in the model only, so no updaters.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
