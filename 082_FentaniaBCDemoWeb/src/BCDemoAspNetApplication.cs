/*
 * Sets up a DevExpress XAF ASP.NET application. InitializeComponent creates every module, reads
 * the SQL connection string from the "ConnectionString" configuration entry, and sets up complex
 * security with the custom authentication and user and role types. It also sets the workflow
 * persistent types, registers the modules and hooks the database-version handler. The overrides
 * supply a thread-safe XPO object space provider, a custom HTTP request manager and show-view
 * strategy, and switch nested collections to edit mode once a user logs on.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using Fentania.Security.Strategy.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.Workflow.Xpo;
using DevExpress.ExpressApp.Workflow.Versioning;
using Fentania.Workflow.DC;
using Fentania.BCDemo.Security;
using System.Web;
using Fentania.Security;
using Fentania.Web;

namespace Fentania.BCDemo.Web {
	public class BCDemoAspNetApplication : WebApplication {
		private DevExpress.ExpressApp.SystemModule.SystemModule module1;
		private DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule module2;
		private Fentania.BCDemo.BCDemoModule module3;
		private BCDemoAspNetModule module4;
		private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
		private Fentania.FentaniaModule fentaniaModule1;
		private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
		private DevExpress.ExpressApp.Validation.ValidationModule validationModule1;
		private Fentania.BC.CD.FentaniaBCCDModule fentaniaBCCDModule1;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
		private Fentania.BC.Versioning.FentaniaBCVersioningModule fentaniaBCVersioningModule1;
		private Fentania.BC.Numerators.FentaniaBCNumeratorsModule fentaniaBCNumeratorsModule1;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
		private DevExpress.ExpressApp.Security.SecurityStrategyComplex securityStrategyComplex1;
		private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
		private Fentania.Security.FentaniaSecurityModule fentaniaSecurityModule1;
		private Fentania.Security.Web.FentaniaSecurityWebModule fentaniaSecurityWebModule1;
		private Fentania.Security.FentaniaAuthentication fentaniaAuthentication1;
		private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
		private DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule treeListEditorsAspNetModule1;
		private Fentania.Editors.Web.FentaniaEditorsWebModule fentaniaEditorsWebModule2;
		private Fentania.Web.FentaniaWebModule fentaniaWebModule1;
		private Fentania.Arms.FentaniaArmsModule fentaniaArmsModule1;
		private Fentania.Arms.Web.FentaniaArmsWebModule fentaniaArmsWebModule1;
		private DevExpress.ExpressApp.Workflow.WorkflowModule workflowModule1;
		private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule1;
		private Fentania.Workflow.FentaniaWorkflowModule fentaniaWorkflowModule1;
		private Fentania.BC.Settings.FentaniaBCSettingsModule fentaniaBCSettingsModule1;
		private Fentania.BC.Settings.Web.FentaniaBCSettingsWebModule fentaniaBCSettingsWebModule1;
		private Fentania.Docflow.FentaniaDocflowModule fentaniaDocflowModule1;
		private DevExpress.ExpressApp.FileAttachments.Web.FileAttachmentsAspNetModule fileAttachmentsAspNetModule1;
		private DevExpress.ExpressApp.Chart.ChartModule chartModule1;
		private Fentania.Docflow.Web.FentaniaDocflowWebModule fentaniaDocflowWebModule1;
		private DevExpress.ExpressApp.Chart.Web.ChartAspNetModule chartAspNetModule1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
		private Fentania.DockPanels.Web.FentaniaDockPanelsWebModule fentaniaDockPanelsWebModule1;
		private DevExpress.ExpressApp.HtmlPropertyEditor.Web.HtmlPropertyEditorAspNetModule htmlPropertyEditorAspNetModule1;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule fentaniaManagedOperationsModule1;
		private Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule fentaniaManagedOperationsWebModule1;
		private Fentania.BC.Web.FentaniaBCWebModule fentaniaBCWebModule1;
		/// <summary>
		/// This connection is used for its connection string, which InitializeComponent copies into
		/// the application's ConnectionString.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private Fentania.DatabaseUserSettings.DatabaseUserSettingsModule fentaniaDatabaseUserSettingsModule;

		public BCDemoAspNetApplication() {
			InitializeComponent();
		}

		/// <summary>
		/// A web application shares one provider across concurrent requests, so the thread-safe XPO
		/// provider is built from whichever of the connection string or connection the framework
		/// passes in.
		/// </summary>
		protected override void CreateDefaultObjectSpaceProvider(
			DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs args) {
			args.ObjectSpaceProvider =
				new XPObjectSpaceProviderThreadSafe(args.ConnectionString, args.Connection);
		}

		/// <summary>
		/// If ShowViewStrategy is not a ShowViewStrategy, the cast yields null and the assignment
		/// throws.
		/// </summary>
		protected override void OnLoggedOn(LogonEventArgs args) {
			base.OnLoggedOn(args);
			(ShowViewStrategy as ShowViewStrategy).CollectionsEditMode = ViewEditMode.Edit;
		}

		/// <summary>
		/// Calling Update runs the module updaters whenever the database version differs from the
		/// modules. Setting Handled stops the framework from raising its own mismatch error.
		/// </summary>
		private void BCDemoAspNetApplication_DatabaseVersionMismatch(object sender, DatabaseVersionMismatchEventArgs e) {
			e.Updater.Update();
			e.Handled = true;
		}

		/// <summary>
		/// The configuration sits between BeginInit and EndInit, so the assignments are applied as
		/// one batch. The authentication object is created before the security strategy is wired to
		/// it. The connection string must exist in configuration, or the indexer returns null and
		/// reading ConnectionString throws.
		/// </summary>
		private void InitializeComponent() {
			this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
			this.module2 = new DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule();
			this.module3 = new Fentania.BCDemo.BCDemoModule();
			this.module4 = new BCDemoAspNetModule();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
			this.fentaniaModule1 = new Fentania.FentaniaModule();
			this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
			this.validationModule1 = new DevExpress.ExpressApp.Validation.ValidationModule();
			this.fentaniaBCCDModule1 = new Fentania.BC.CD.FentaniaBCCDModule();
			this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
			this.fentaniaBCVersioningModule1 = new Fentania.BC.Versioning.FentaniaBCVersioningModule();
			this.fentaniaBCNumeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
			this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
			this.securityStrategyComplex1 = new DevExpress.ExpressApp.Security.SecurityStrategyComplex();
			this.fentaniaAuthentication1 = new Fentania.Security.FentaniaAuthentication();
			this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
			this.fentaniaSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
			this.fentaniaSecurityWebModule1 = new Fentania.Security.Web.FentaniaSecurityWebModule();
			this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
			this.treeListEditorsAspNetModule1 = new DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule();
			this.fentaniaEditorsWebModule2 = new Fentania.Editors.Web.FentaniaEditorsWebModule();
			this.fentaniaWebModule1 = new Fentania.Web.FentaniaWebModule();
			this.fentaniaArmsModule1 = new Fentania.Arms.FentaniaArmsModule();
			this.fentaniaArmsWebModule1 = new Fentania.Arms.Web.FentaniaArmsWebModule();
			this.workflowModule1 = new DevExpress.ExpressApp.Workflow.WorkflowModule();
			this.viewVariantsModule1 = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
			this.fentaniaWorkflowModule1 = new Fentania.Workflow.FentaniaWorkflowModule();
			this.fentaniaBCSettingsModule1 = new Fentania.BC.Settings.FentaniaBCSettingsModule();
			this.fentaniaBCSettingsWebModule1 = new Fentania.BC.Settings.Web.FentaniaBCSettingsWebModule();
			this.fentaniaDocflowModule1 = new Fentania.Docflow.FentaniaDocflowModule();
			this.fileAttachmentsAspNetModule1 = new DevExpress.ExpressApp.FileAttachments.Web.FileAttachmentsAspNetModule();
			this.chartModule1 = new DevExpress.ExpressApp.Chart.ChartModule();
			this.fentaniaDocflowWebModule1 = new Fentania.Docflow.Web.FentaniaDocflowWebModule();
			this.chartAspNetModule1 = new DevExpress.ExpressApp.Chart.Web.ChartAspNetModule();
			this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
			this.fentaniaDockPanelsWebModule1 = new Fentania.DockPanels.Web.FentaniaDockPanelsWebModule();
			this.htmlPropertyEditorAspNetModule1 = new DevExpress.ExpressApp.HtmlPropertyEditor.Web.HtmlPropertyEditorAspNetModule();
			this.fentaniaManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
			this.fentaniaManagedOperationsWebModule1 = new Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule();
			this.fentaniaBCWebModule1 = new Fentania.BC.Web.FentaniaBCWebModule();
			this.fentaniaDatabaseUserSettingsModule = new Fentania.DatabaseUserSettings.DatabaseUserSettingsModule();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// validationModule1
			// 
			this.validationModule1.AllowValidationDetailsAccess = true;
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
			// BCDemoAspNetApplication
			// 
			this.ApplicationName = "Fentania.BCDemo";
			this.ConnectionString = this.sqlConnection1.ConnectionString;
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
			this.Modules.Add(this.treeListEditorsModuleBase1);
			this.Modules.Add(this.treeListEditorsAspNetModule1);
			this.Modules.Add(this.fentaniaEditorsWebModule2);
			this.Modules.Add(this.fentaniaWebModule1);
			this.Modules.Add(this.fentaniaBCSettingsWebModule1);
			this.Modules.Add(this.module4);
			this.Modules.Add(this.fentaniaSecurityWebModule1);
			this.Modules.Add(this.fentaniaArmsModule1);
			this.Modules.Add(this.fentaniaArmsWebModule1);
			this.Modules.Add(this.chartModule1);
			this.Modules.Add(this.fentaniaDockPanelsModule1);
			this.Modules.Add(this.fentaniaDocflowModule1);
			this.Modules.Add(this.fileAttachmentsAspNetModule1);
			this.Modules.Add(this.chartAspNetModule1);
			this.Modules.Add(this.htmlPropertyEditorAspNetModule1);
			this.Modules.Add(this.fentaniaManagedOperationsModule1);
			this.Modules.Add(this.fentaniaManagedOperationsWebModule1);
			this.Modules.Add(this.fentaniaBCWebModule1);
			this.Modules.Add(this.fentaniaDocflowWebModule1);
			this.Modules.Add(this.fentaniaDockPanelsWebModule1);
			this.Modules.Add(this.fentaniaDatabaseUserSettingsModule);
			this.Security = this.securityStrategyComplex1;
			this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.BCDemoAspNetApplication_DatabaseVersionMismatch);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		/// <summary>
		/// This repeats the edit-mode switch from OnLoggedOn, so collections become editable after
		/// a logon through the popup window as well.
		/// </summary>
		protected override void Logon(PopupWindowShowActionExecuteEventArgs logonWindowArgs) {
			base.Logon(logonWindowArgs);
			(ShowViewStrategy as ShowViewStrategy).CollectionsEditMode = ViewEditMode.Edit;
		}
		/// <summary>
		/// Called by the framework to obtain the object that reads request parameters.
		/// </summary>
		protected override IHttpRequestManager CreateHttpRequestManager() {
			return new FentaniaHttpRequestManager();
		}
		/// <summary>
		/// The returned strategy is the object that OnLoggedOn and Logon cast to ShowViewStrategy.
		/// </summary>
		protected override ShowViewStrategyBase CreateShowViewStrategy() {
			return new FentaniaShowViewStrategy(this);
		}
	}
}
