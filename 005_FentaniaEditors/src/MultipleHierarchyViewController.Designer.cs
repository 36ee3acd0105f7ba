namespace Fentania.Editors {
    partial class MultipleHierarchyViewController {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.changeCurrentHierarchyAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // changeCurrentHierarchyAction
            // 
            this.changeCurrentHierarchyAction.Caption = "Change Current Hierarchy";
            this.changeCurrentHierarchyAction.Category = "View";
            this.changeCurrentHierarchyAction.ConfirmationMessage = null;
            this.changeCurrentHierarchyAction.Id = "ChangeCurrentHierarchy";
            this.changeCurrentHierarchyAction.ImageName = null;
            this.changeCurrentHierarchyAction.Shortcut = null;
            this.changeCurrentHierarchyAction.Tag = null;
            this.changeCurrentHierarchyAction.TargetObjectsCriteria = null;
            this.changeCurrentHierarchyAction.TargetViewId = null;
            this.changeCurrentHierarchyAction.ToolTip = null;
            this.changeCurrentHierarchyAction.TypeOfView = null;
            this.changeCurrentHierarchyAction.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.changeCurrentHierarchyAction_Execute);
            // 
            // MultipleHierarchyViewController
            // 
            this.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);

        }

        private DevExpress.ExpressApp.Actions.SingleChoiceAction changeCurrentHierarchyAction;


    }
}
