using Fentania.Win;

namespace Fentania.ManagedOperations.Win {
    partial class FentaniaManagedOperationsWinModule {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaWinModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaManagedOperationsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Editors.Win.FentaniaEditorsWinModule));
        }
        #endregion
    }
}
