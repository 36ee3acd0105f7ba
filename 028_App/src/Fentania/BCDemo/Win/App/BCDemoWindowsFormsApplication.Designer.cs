using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Win.Core;
using Fentania;
namespace Fentania.BCDemo.Win.App {
    public class BCDemoWindowsFormsApplication : DevExpress.ExpressApp.Win.WinApplication {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.ExpressApp.SystemModule.SystemModule module1;
        private DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule module2;
        private BCDemoModule module3;
        private Fentania.BCDemo.Module.Win.BCDemoWindowsFormsModule module4;
        
		private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
		private Fentania.FentaniaModule fentaniaModule1;
		private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
		private Fentania.BC.CD.FentaniaBCCDModule fentaniaBCCDModule1;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
		private Fentania.BC.Versioning.FentaniaBCVersioningModule fentaniaBCVersioningModule1;
		private Fentania.BC.Numerators.FentaniaBCNumeratorsModule fentaniaBCNumeratorsModule1;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
		private DevExpress.ExpressApp.Security.SecurityStrategyComplex securityStrategyComplex1;
		private Fentania.Security.FentaniaAuthentication fentaniaAuthentication1;
		private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
		private Fentania.Security.FentaniaSecurityModule fentaniaSecurityModule1;
		private Fentania.FentaniaModule fentaniaModule2;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule2;
		private Fentania.Security.Win.FentaniaSecurityWinModule fentaniaSecurityWinModule1;
		private Fentania.FentaniaModule fentaniaModule3;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule3;
		private Fentania.Arms.Win.FentaniaArmsWinModule fentaniaArmsWinModule1;
		private Fentania.FentaniaModule fentaniaModule4;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule2;
		private Fentania.Arms.FentaniaArmsModule fentaniaArmsModule1;
		private DevExpress.ExpressApp.Validation.ValidationModule validationModule1;
		private Fentania.Win.FentaniaWinModule fentaniaWinModule1;
		private Fentania.Editors.Win.FentaniaEditorsWinModule fentaniaEditorsWinModule1;
		private DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule validationWindowsFormsModule1;
		private Fentania.FentaniaModule fentaniaModule5;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule3;
		private Fentania.DockPanels.Win.FentaniaDockPanelsWinModule fentaniaDockPanelsWinModule1;
		private Fentania.BC.Win.FentaniaBCWinModule fentaniaBCWinModule1;
		private DevExpress.ExpressApp.Workflow.WorkflowModule workflowModule1;
		private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule1;
		private Fentania.Workflow.FentaniaWorkflowModule fentaniaWorkflowModule1;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule fentaniaManagedOperationsModule1;
		private Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule fentaniaManagedOperationsWinModule1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
		private Fentania.BC.Settings.FentaniaBCSettingsModule fentaniaBCSettingsModule1;
		private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
		private DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule treeListEditorsWindowsFormsModule1;
		private Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule fentaniaBCSettingsWinModule1;
		private Fentania.Docflow.FentaniaDocflowModule docflowModule1;
		private DevExpress.ExpressApp.FileAttachments.Win.FileAttachmentsWindowsFormsModule fileAttachmentsWindowsFormsModule1;
		private Fentania.Security.FentaniaSecurityModule fentaniaSecurityModule2;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule fentaniaManagedOperationsModule2;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule2;
		private DevExpress.ExpressApp.Chart.ChartModule chartModule1;
		private DevExpress.ExpressApp.Chart.Win.ChartWindowsFormsModule chartWindowsFormsModule1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule3;
		private Fentania.Docflow.Win.FentaniaDocflowWinModule fentaniaDocflowWinModule1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule4;
		private DevExpress.ExpressApp.HtmlPropertyEditor.Win.HtmlPropertyEditorWindowsFormsModule htmlPropertyEditorWindowsFormsModule1;
		private Fentania.DatabaseUserSettings.DatabaseUserSettingsModule databaseUserSettingsModule1;
		public BCDemoWindowsFormsApplication() {
            InitializeComponent();
            DelayedViewItemsInitialization = true;
        }
        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            args.ObjectSpaceProvider = new SecuredObjectSpaceProvider((SecurityStrategy)Security, args.ConnectionString, args.Connection);
        }
        private void BCDemoWindowsFormsApplication_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e) {
            e.Updater.Update();
            e.Handled = true;
        }
        private void BCDemoWindowsFormsApplication_CustomizeLanguagesList(object sender, DevExpress.ExpressApp.CustomizeLanguagesListEventArgs e) {
            string userLanguageName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (userLanguageName != "en-US" && e.Languages.IndexOf(userLanguageName) == -1) {
                e.Languages.Add(userLanguageName);
            }
        }
        private void BCDemoWindowsFormsApplication_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            if (e.Context == TemplateContext.ApplicationWindow) {
                e.Template = new Arms.Win.Templates.ArmsMainForm();
            }
            else if (e.Context == TemplateContext.View) {
                e.Template = new DevExpress.ExpressApp.Win.Templates.DetailViewForm();
            }
        }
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
            this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
            this.module2 = new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule();
            this.module3 = new BCDemoModule();
            this.module4 = new Fentania.BCDemo.Module.Win.BCDemoWindowsFormsModule();
            this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
            this.fentaniaModule1 = new Fentania.FentaniaModule();
            this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
            this.fentaniaBCCDModule1 = new Fentania.BC.CD.FentaniaBCCDModule();
            this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
            this.fentaniaBCVersioningModule1 = new Fentania.BC.Versioning.FentaniaBCVersioningModule();
            this.fentaniaBCNumeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
            this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
            this.securityStrategyComplex1 = new DevExpress.ExpressApp.Security.SecurityStrategyComplex();
            this.fentaniaAuthentication1 = new Fentania.Security.FentaniaAuthentication();
            this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
            this.fentaniaSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
            this.fentaniaModule2 = new Fentania.FentaniaModule();
            this.fentaniaEditorsModule2 = new Fentania.Editors.FentaniaEditorsModule();
            this.fentaniaSecurityWinModule1 = new Fentania.Security.Win.FentaniaSecurityWinModule();
            this.fentaniaModule3 = new Fentania.FentaniaModule();
            this.fentaniaEditorsModule3 = new Fentania.Editors.FentaniaEditorsModule();
            this.fentaniaArmsWinModule1 = new Fentania.Arms.Win.FentaniaArmsWinModule();
            this.fentaniaModule4 = new Fentania.FentaniaModule();
            this.fentaniaBCModelModule2 = new Fentania.BC.Model.FentaniaBCModelModule();
            this.fentaniaArmsModule1 = new Fentania.Arms.FentaniaArmsModule();
            this.validationModule1 = new DevExpress.ExpressApp.Validation.ValidationModule();
            this.fentaniaWinModule1 = new Fentania.Win.FentaniaWinModule();
            this.fentaniaEditorsWinModule1 = new Fentania.Editors.Win.FentaniaEditorsWinModule();
            this.validationWindowsFormsModule1 = new DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule();
            this.fentaniaModule5 = new Fentania.FentaniaModule();
            this.fentaniaBCModelModule3 = new Fentania.BC.Model.FentaniaBCModelModule();
            this.fentaniaDockPanelsWinModule1 = new Fentania.DockPanels.Win.FentaniaDockPanelsWinModule();
            this.fentaniaBCWinModule1 = new Fentania.BC.Win.FentaniaBCWinModule();
            this.workflowModule1 = new DevExpress.ExpressApp.Workflow.WorkflowModule();
            this.viewVariantsModule1 = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
            this.fentaniaWorkflowModule1 = new Fentania.Workflow.FentaniaWorkflowModule();
            this.fentaniaManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
            this.fentaniaManagedOperationsWinModule1 = new Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule();
            this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
            this.fentaniaBCSettingsModule1 = new Fentania.BC.Settings.FentaniaBCSettingsModule();
            this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
            this.treeListEditorsWindowsFormsModule1 = new DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule();
            this.fentaniaBCSettingsWinModule1 = new Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule();
            this.docflowModule1 = new Fentania.Docflow.FentaniaDocflowModule();
            this.fileAttachmentsWindowsFormsModule1 = new DevExpress.ExpressApp.FileAttachments.Win.FileAttachmentsWindowsFormsModule();
            this.fentaniaSecurityModule2 = new Fentania.Security.FentaniaSecurityModule();
            this.fentaniaManagedOperationsModule2 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
            this.fentaniaDockPanelsModule2 = new Fentania.DockPanels.FentaniaDockPanelsModule();
            this.chartModule1 = new DevExpress.ExpressApp.Chart.ChartModule();
            this.chartWindowsFormsModule1 = new DevExpress.ExpressApp.Chart.Win.ChartWindowsFormsModule();
            this.fentaniaDockPanelsModule3 = new Fentania.DockPanels.FentaniaDockPanelsModule();
            this.fentaniaDocflowWinModule1 = new Fentania.Docflow.Win.FentaniaDocflowWinModule();
            this.fentaniaDockPanelsModule4 = new Fentania.DockPanels.FentaniaDockPanelsModule();
            this.htmlPropertyEditorWindowsFormsModule1 = new DevExpress.ExpressApp.HtmlPropertyEditor.Win.HtmlPropertyEditorWindowsFormsModule();
            this.databaseUserSettingsModule1 = new Fentania.DatabaseUserSettings.DatabaseUserSettingsModule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // securityStrategyComplex1
            // 
            this.securityStrategyComplex1.Authentication = this.fentaniaAuthentication1;
            this.securityStrategyComplex1.RoleType = typeof(Fentania.Security.Strategy.DC.IDCSecuritySystemRole);
            this.securityStrategyComplex1.UserType = typeof(Fentania.BCDemo.Security.IDCSecurityUser);
            // 
            // fentaniaAuthentication1
            // 
            this.fentaniaAuthentication1.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            this.fentaniaAuthentication1.AuthenticationActiveDirectory.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            this.fentaniaAuthentication1.AuthenticationStandard.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            this.fentaniaAuthentication1.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            // 
            // validationModule1
            // 
            this.validationModule1.AllowValidationDetailsAccess = true;
            // 
            // workflowModule1
            // 
            this.workflowModule1.RunningWorkflowInstanceInfoType = typeof(Fentania.Workflow.DC.DCWorkflowProcessInstance);
            this.workflowModule1.StartWorkflowRequestType = typeof(DevExpress.ExpressApp.Workflow.Xpo.XpoStartWorkflowRequest);
            this.workflowModule1.UserActivityVersionType = typeof(DevExpress.ExpressApp.Workflow.Versioning.XpoUserActivityVersion);
            this.workflowModule1.WorkflowControlCommandRequestType = typeof(DevExpress.ExpressApp.Workflow.Xpo.XpoWorkflowInstanceControlCommandRequest);
            this.workflowModule1.WorkflowDefinitionType = typeof(Fentania.Workflow.DC.DCWorkflowProcess);
            this.workflowModule1.WorkflowInstanceKeyType = typeof(DevExpress.Workflow.Xpo.XpoInstanceKey);
            this.workflowModule1.WorkflowInstanceType = typeof(DevExpress.Workflow.Xpo.XpoWorkflowInstance);
            // 
            // viewVariantsModule1
            // 
            this.viewVariantsModule1.GenerateVariantsNode = true;
            this.viewVariantsModule1.ShowAdditionalNavigation = false;
            // 
            // BCDemoWindowsFormsApplication
            // 
            this.ApplicationName = "Fentania.BCDemo";
            this.Modules.Add(this.module1);
            this.Modules.Add(this.module2);
            this.Modules.Add(this.conditionalAppearanceModule1);
            this.Modules.Add(this.fentaniaModule1);
            this.Modules.Add(this.fentaniaBCModule1);
            this.Modules.Add(this.validationModule1);
			this.Modules.Add(this.fentaniaBCCDModule1);
			this.Modules.Add(this.fentaniaBCModelModule1);
			this.Modules.Add(this.fentaniaBCVersioningModule1);
			this.Modules.Add(this.fentaniaBCNumeratorsModule1);
			this.Modules.Add(this.fentaniaEditorsModule1);
            this.Modules.Add(this.securityModule1);
            this.Modules.Add(this.fentaniaSecurityModule1);
			this.Modules.Add(this.workflowModule1);
			this.Modules.Add(this.viewVariantsModule1);
			this.Modules.Add(this.fentaniaWorkflowModule1);
			this.Modules.Add(this.fentaniaBCSettingsModule1);
			this.Modules.Add(this.module3);
			this.Modules.Add(this.fentaniaWinModule1);
			this.Modules.Add(this.treeListEditorsModuleBase1);
			this.Modules.Add(this.treeListEditorsWindowsFormsModule1);
			this.Modules.Add(this.fentaniaEditorsWinModule1);
			this.Modules.Add(this.fentaniaManagedOperationsModule1);
			this.Modules.Add(this.fentaniaManagedOperationsWinModule1);
			this.Modules.Add(this.fentaniaDockPanelsModule1);
			this.Modules.Add(this.fentaniaDockPanelsWinModule1);
			this.Modules.Add(this.fentaniaBCSettingsWinModule1);
			this.Modules.Add(this.module4);
			this.Modules.Add(this.fentaniaSecurityWinModule1);
			this.Modules.Add(this.fentaniaArmsModule1);
			this.Modules.Add(this.fentaniaArmsWinModule1);
			this.Modules.Add(this.validationWindowsFormsModule1);
			this.Modules.Add(this.fentaniaBCWinModule1);
			this.Modules.Add(this.chartModule1);
			this.Modules.Add(this.docflowModule1);
			this.Modules.Add(this.fileAttachmentsWindowsFormsModule1);
			this.Modules.Add(this.chartWindowsFormsModule1);
			this.Modules.Add(this.htmlPropertyEditorWindowsFormsModule1);
			this.Modules.Add(this.fentaniaDocflowWinModule1);
			this.Modules.Add(this.databaseUserSettingsModule1);
            this.Security = this.securityStrategyComplex1;
            this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.BCDemoWindowsFormsApplication_DatabaseVersionMismatch);
            this.CreateCustomTemplate += new System.EventHandler<DevExpress.ExpressApp.CreateCustomTemplateEventArgs>(this.BCDemoWindowsFormsApplication_CreateCustomTemplate);
            this.CustomizeLanguagesList += new System.EventHandler<DevExpress.ExpressApp.CustomizeLanguagesListEventArgs>(this.BCDemoWindowsFormsApplication_CustomizeLanguagesList);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
	}
}
