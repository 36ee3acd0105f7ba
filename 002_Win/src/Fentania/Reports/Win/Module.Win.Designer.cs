namespace Fentania.Reports.Win {
    [System.Drawing.ToolboxBitmap(typeof(FentaniaReportsWinModule), "Bitmaps256.Reports_Win.ico")]
    [System.ComponentModel.ToolboxItemFilter("Xaf.Platform.Win")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaReportsWinModule : DevExpress.ExpressApp.ModuleBase {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Creates an instance of the FentaniaReportsWinModule class.
        ///</summary>
        public FentaniaReportsWinModule() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a list of <see cref="T:DevExpress.ExpressApp.Updating.ModuleUpdater"></see> descendants.
        /// </summary>
        /// <param name="objectSpace">An <see cref="T:DevExpress.ExpressApp.IObjectSpace"></see> instance the module updaters are currently working with.</param>
        /// <param name="versionFromDB">A <see cref="T:System.Version"></see> object that specifies the database version on which the updater is currently running.</param>
        /// <returns>A list of <see cref="T:DevExpress.ExpressApp.Updating.ModuleUpdater"></see> descendants.</returns>
        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(DevExpress.ExpressApp.IObjectSpace objectSpace, System.Version versionFromDB) {
            return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
        }

        /// <summary>
        /// Performs setup operations for the module within a particular application.
        /// </summary>
        /// <param name="application">An <see cref="T:DevExpress.ExpressApp.XafApplication"></see> object that represents an 
        /// application that uses the current module.</param>
        public override void Setup(DevExpress.ExpressApp.XafApplication application) {
            base.Setup(application);
            Fentania.Reports.FentaniaReportsManager.Instance.SetReportCreator(new Fentania.Reports.Win.UI.WinReportCreator());
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(Fentania.Reports.FentaniaReportsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule));
        }
        #endregion
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
