/*
 * Declares an XAF module for the Windows Forms platform that, when constructed, lists the shared
 * TesteSegurancaFentaniaModule and the XAF WinForms system module as required modules, adds no
 * database updaters, and leaves setup to the base class.
 */
namespace TesteSegurancaFentania.Module.Win {
    
    
    [System.ComponentModel.ToolboxItemFilter("Xaf.Platform.Win")]
    public sealed class TesteSegurancaFentaniaWindowsFormsModule : DevExpress.ExpressApp.ModuleBase {
        
        private System.ComponentModel.IContainer components = null;
        
        public TesteSegurancaFentaniaWindowsFormsModule() {
            this.InitializeComponent();
        }
        
        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(DevExpress.ExpressApp.IObjectSpace objectSpace, System.Version versionFromDB) {
            // Returns the empty updater set, so this module runs no schema or data updates
            // whatever versionFromDB holds.
            return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
        }
        
        public override void Setup(DevExpress.ExpressApp.XafApplication application) {
            base.Setup(application);
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(TesteSegurancaFentania.Module.TesteSegurancaFentaniaModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule));
        }
    }
}
