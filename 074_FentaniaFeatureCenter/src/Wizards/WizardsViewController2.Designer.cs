namespace Fentania.FeatureCenter.Wizards {
    partial class WizardsViewController {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.simpleAction1 = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.popupWindowShowAction1 = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            this.wizardAction1 = new Fentania.Actions.WizardAction(this.components);
            this.wizardAction2 = new Fentania.Actions.WizardAction(this.components);
            this.wizardAction3 = new Fentania.Actions.WizardAction(this.components);
            this.aggregatedAction1 = new Fentania.Actions.AggregatedAction(this.components);
            this.aggregatedAction2 = new Fentania.Actions.AggregatedAction(this.components);
            // 
            // simpleAction1
            // 
            this.simpleAction1.Caption = "Wizard by SimpleAction";
            this.simpleAction1.Category = "WizardImplementation";
            this.simpleAction1.ConfirmationMessage = null;
            this.simpleAction1.Id = "WizardSimpleAction";
            this.simpleAction1.ImageName = null;
            this.simpleAction1.Shortcut = null;
            this.simpleAction1.Tag = null;
            this.simpleAction1.TargetObjectsCriteria = null;
            this.simpleAction1.TargetViewId = null;
            this.simpleAction1.ToolTip = null;
            this.simpleAction1.TypeOfView = null;
            this.simpleAction1.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.simpleAction1_Execute);
            // 
            // popupWindowShowAction1
            // 
            this.popupWindowShowAction1.AcceptButtonCaption = null;
            this.popupWindowShowAction1.CancelButtonCaption = null;
            this.popupWindowShowAction1.Caption = "Wizard by PopupWindowShowAction";
            this.popupWindowShowAction1.Category = "WizardImplementation";
            this.popupWindowShowAction1.ConfirmationMessage = null;
            this.popupWindowShowAction1.Id = "WizardPopupWindowShowAction";
            this.popupWindowShowAction1.ImageName = null;
            this.popupWindowShowAction1.Shortcut = null;
            this.popupWindowShowAction1.Tag = null;
            this.popupWindowShowAction1.TargetObjectsCriteria = null;
            this.popupWindowShowAction1.TargetViewId = null;
            this.popupWindowShowAction1.ToolTip = null;
            this.popupWindowShowAction1.TypeOfView = null;
            this.popupWindowShowAction1.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.popupWindowShowAction1_CustomizePopupWindowParams);
            this.popupWindowShowAction1.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.wizardAction3_Execute);
            // 
            // wizardAction1
            // 
            this.wizardAction1.AcceptButtonCaption = null;
            this.wizardAction1.CancelButtonCaption = null;
            this.wizardAction1.Caption = "Template 'Wizard'";
            this.wizardAction1.Category = "WizardTemplates";
            this.wizardAction1.ConfirmationMessage = null;
            this.wizardAction1.Id = "Wizard1";
            this.wizardAction1.ImageName = "FentaniaLogo";
            this.wizardAction1.IsSizeable = false;
            this.wizardAction1.ObjectType = typeof(Fentania.FeatureCenter.Wizards.WizardObject);
            this.wizardAction1.Shortcut = null;
            this.wizardAction1.StepsCount = 3;
            this.wizardAction1.Tag = null;
            this.wizardAction1.TargetObjectsCriteria = null;
            this.wizardAction1.TargetViewId = null;
            this.wizardAction1.TemplateContext = "Wizard";
            this.wizardAction1.ToolTip = null;
            this.wizardAction1.TypeOfView = null;
            this.wizardAction1.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.wizardAction3_Execute);
            // 
            // wizardAction2
            // 
            this.wizardAction2.AcceptButtonCaption = null;
            this.wizardAction2.CancelButtonCaption = null;
            this.wizardAction2.Caption = "Template 'Wizard2'";
            this.wizardAction2.Category = "WizardTemplates";
            this.wizardAction2.ConfirmationMessage = null;
            this.wizardAction2.Id = "Wizard2";
            this.wizardAction2.ImageName = "FentaniaLogo";
            this.wizardAction2.IsSizeable = false;
            this.wizardAction2.ObjectType = typeof(Fentania.FeatureCenter.Wizards.WizardObject);
            this.wizardAction2.Shortcut = null;
            this.wizardAction2.ShowDefaultWelcomeView = false;
            this.wizardAction2.StepsCount = 3;
            this.wizardAction2.Tag = null;
            this.wizardAction2.TargetObjectsCriteria = null;
            this.wizardAction2.TargetViewId = null;
            this.wizardAction2.TemplateContext = "Wizard2";
            this.wizardAction2.ToolTip = null;
            this.wizardAction2.TypeOfView = null;
            this.wizardAction2.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.wizardAction3_Execute);
            // 
            // wizardAction3
            // 
            this.wizardAction3.AcceptButtonCaption = null;
            this.wizardAction3.CancelButtonCaption = null;
            this.wizardAction3.Caption = "Template 'Wizard3'";
            this.wizardAction3.Category = "WizardTemplates";
            this.wizardAction3.ConfirmationMessage = null;
            this.wizardAction3.Id = "Wizard3";
            this.wizardAction3.ImageName = "FentaniaLogo";
            this.wizardAction3.IsSizeable = false;
            this.wizardAction3.ObjectType = typeof(Fentania.FeatureCenter.Wizards.WizardObject);
            this.wizardAction3.Shortcut = null;
            this.wizardAction3.ShowDefaultGoodbyeView = true;
            this.wizardAction3.StepsCount = 3;
            this.wizardAction3.Tag = null;
            this.wizardAction3.TargetObjectsCriteria = null;
            this.wizardAction3.TargetViewId = null;
            this.wizardAction3.TemplateContext = "Wizard3";
            this.wizardAction3.ToolTip = null;
            this.wizardAction3.TypeOfView = null;
            this.wizardAction3.CreateWizardObject += new System.EventHandler<Fentania.Actions.CreateWizardObjectEventArgs>(this.wizardAction3_CreateWizardObject);
            this.wizardAction3.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.wizardAction3_Execute);
            // 
            // aggregatedAction1
            // 
            this.aggregatedAction1.Caption = "Templates";
            this.aggregatedAction1.ConfirmationMessage = null;
            this.aggregatedAction1.CreateGroups = false;
            this.aggregatedAction1.Id = "WizardTemplatesActions";
            this.aggregatedAction1.ImageName = null;
            this.aggregatedAction1.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsMode;
            this.aggregatedAction1.RootCategory = "WizardTemplates";
            this.aggregatedAction1.Shortcut = null;
            this.aggregatedAction1.Tag = null;
            this.aggregatedAction1.TargetObjectsCriteria = null;
            this.aggregatedAction1.TargetViewId = null;
            this.aggregatedAction1.ToolTip = null;
            this.aggregatedAction1.TypeOfView = null;
            // 
            // aggregatedAction2
            // 
            this.aggregatedAction2.Caption = "Implementations";
            this.aggregatedAction2.ConfirmationMessage = null;
            this.aggregatedAction2.CreateGroups = false;
            this.aggregatedAction2.Id = "WizardImplementationsActions";
            this.aggregatedAction2.ImageName = null;
            this.aggregatedAction2.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsMode;
            this.aggregatedAction2.RootCategory = "WizardImplementation";
            this.aggregatedAction2.Shortcut = null;
            this.aggregatedAction2.Tag = null;
            this.aggregatedAction2.TargetObjectsCriteria = null;
            this.aggregatedAction2.TargetViewId = null;
            this.aggregatedAction2.ToolTip = null;
            this.aggregatedAction2.TypeOfView = null;
            // 
            // WizardsViewController
            // 
            this.TargetObjectType = typeof(Fentania.FeatureCenter.Wizards.WizardObject);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);

        }
        private DevExpress.ExpressApp.Actions.SimpleAction simpleAction1;
        private DevExpress.ExpressApp.Actions.PopupWindowShowAction popupWindowShowAction1;
        private Fentania.Actions.WizardAction wizardAction1;
        private Fentania.Actions.WizardAction wizardAction2;
        private Fentania.Actions.WizardAction wizardAction3;
        private Fentania.Actions.AggregatedAction aggregatedAction1;
        private Fentania.Actions.AggregatedAction aggregatedAction2;
        #endregion
    }
}
