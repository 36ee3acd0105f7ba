namespace Fentania.Northwind.DC.Win {
    partial class ShowDockPanelsViewController {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			this.showCategoriesCheckAction = new Fentania.Actions.CheckAction(this.components);
			// 
			// showCategoriesCheckAction
			// 
			this.showCategoriesCheckAction.Caption = "Show Categories";
			this.showCategoriesCheckAction.Category = "View";
			this.showCategoriesCheckAction.Checked = true;
			this.showCategoriesCheckAction.ConfirmationMessage = null;
			this.showCategoriesCheckAction.Id = "ShowCategories";
			this.showCategoriesCheckAction.ImageName = "Categories";
			this.showCategoriesCheckAction.Shortcut = null;
			this.showCategoriesCheckAction.Tag = null;
			this.showCategoriesCheckAction.TargetObjectsCriteria = null;
			this.showCategoriesCheckAction.TargetViewId = null;
			this.showCategoriesCheckAction.ToolTip = null;
			this.showCategoriesCheckAction.TypeOfView = null;
			this.showCategoriesCheckAction.CheckedChanged += new System.EventHandler<System.EventArgs>(this.showCategoriesCheckAction_CheckedChanged);
		}

        #endregion

        private Fentania.Actions.CheckAction showCategoriesCheckAction;
    }
}
