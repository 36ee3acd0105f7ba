/*
 * An ASP.NET application class for an XAF (eXpressApp Framework) web app that builds, configures
 * and registers its whole module set, security strategy and database connection in
 * InitializeComponent. The constructor first swaps in a session-aware value manager when a web
 * request is active, then runs InitializeComponent. Database version mismatches are resolved by
 * running the updater automatically. Once setup completes, a handler on the WorkplaceManager
 * singleton refreshes the arms controller of the main window whenever a workplace is selected, and
 * DisposeCore removes that subscription. After logon, collections open in edit mode through the
 * show-view strategy this class creates.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Objects;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.TreeListEditors;
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Reports;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Data.Filtering;
using Fentania.BC;
using Fentania.Northwind.DC;
using Fentania.Northwind.DC.Reports;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Web.App
{
    public class DCAspNetApplication : DevExpress.ExpressApp.Web.WebApplication
    {
        #region       Modules
		private DevExpress.ExpressApp.SystemModule.SystemModule module1;
		private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
		private DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule module6;
		/// <summary>
		/// Only its ConnectionString is used: it is read from the "ConnectionString" entry of the
		/// configuration file and copied into the application's ConnectionString.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private Fentania.Northwind.DC.NorthwindDCModule northwindDCModule1;
		private NorthwindDCWebModule northwindDCWebModule1;
		private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
		private Fentania.BC.Numerators.FentaniaBCNumeratorsModule numeratorsModule1;
		private Fentania.Security.FentaniaSecurityModule lanvafenFrameworkSecurityModule1;
		private Fentania.Arms.FentaniaArmsModule armsModule1;
		private DevExpress.ExpressApp.CloneObject.CloneObjectModule cloneObjectModule1;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule lanvafenManagedOperationsModule1;
		private Fentania.Web.FentaniaWebModule lanvafenFrameworkWebModule1;
		private Fentania.Security.Web.FentaniaSecurityWebModule lanvafenFrameworkSecurityWebModule1;
		private Fentania.Arms.Web.FentaniaArmsWebModule lanvafenArmsAspNetModule1;
		private Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule lanvafenManagedOperationsAspNetModule1;
		private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
		private DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule treeListEditorsAspNetModule1;
		private Fentania.Security.FentaniaAuthentication lanvafenAuthentication1;
		private Fentania.Editors.Web.FentaniaEditorsWebModule fentaniaEditorsWebModule1;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
		private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
		private Fentania.BC.Versioning.FentaniaBCVersioningModule fentaniaBCVersioningModule1;
	    /// <summary>
	    /// Becomes the application's Security, with lanvafenAuthentication1 as its authentication
	    /// and the DC inherited user and role types.
	    /// </summary>
	    private SecurityStrategyComplex securityStrategyComplex1;
		private DevExpress.ExpressApp.Validation.ValidationModule module5;
		private SystemAspNetModule systemAspNetModule;
		private Fentania.Olap.FentaniaOlapModule fentaniaOlapModule;
		private Fentania.FentaniaModule fentaniaModule1;
		private Fentania.Northwind.DC.Reports.FentaniaNorthwindDCReportsModule fentaniaNorthwindDCReportsModule1;
		private Fentania.Reports.Web.FentaniaReportsWebModule fentaniaReportsWebModule1;
		private DevExpress.ExpressApp.Reports.ReportsModule reportsModule1;
		private DevExpress.ExpressApp.Reports.Web.ReportsAspNetModule reportsAspNetModule1;
		private Fentania.Reports.FentaniaReportsModule fentaniaReportsModule1;
		private Fentania.Filters.FentaniaFiltersModule fentaniaFiltersModule1;
		private Fentania.Filters.Web.FentaniaFiltersWebModule fentaniaFiltersWebModule1;
		private Fentania.Workplace.FentaniaWorkplaceModule _fentaniaWorkplaceModule1;
		private Fentania.Workplace.Web.FentaniaWorkplaceWebModule _fentaniaWorkplaceWebModule1;
		private Fentania.Reports.Xaf.FentaniaReportsXafModule fentaniaReportsXafModule1;
		private Fentania.Reports.Xaf.Web.FentaniaReportsXafWebModule _fentaniaReportsXafWebModule1;
		private Fentania.Reports.Excel.Web.FentaniaReportsExcelWebModule webExcelReportModule1;
        private Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule fentaniaBusinessOperationsModule1;
        private Fentania.BC.BusinessOperations.Web.FentaniaBusinessOperationsWebModule fentaniaBusinessOperationsWebModule1;
        private Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule fentaniaNorthwindDCBusinessOperationsModule1;
        private Fentania.Reports.Excel.FentaniaReportsExcelModule fentaniaReportsExcelModule1;
        private Fentania.Northwind.DC.Excel.ExcelModule excelModule1;
        private Fentania.Excel.Template.FentaniaExcelTemplateModule templateModule1;
        private Fentania.Reports.Arm.FentaniaReportsArmModule fentaniaReportsArmModule1;
        private Fentania.Reports.File.FentaniaReportsFileModule fentaniaReportsFileModule1;
        private Fentania.Reports.File.Web.FentaniaReportsFileWebModule fentaniaReportsFileWebModule1;
		private Fentania.Olap.Web.FentaniaOlapWebModule fentaniaOlapWebModule;
        #endregion

        public DCAspNetApplication()
        {
            // HttpContext.Current is null when no request is in progress, for example when the
            // class is built outside IIS or at design time; the default value manager is then
            // kept.
            if (HttpContext.Current != null)
            {
                // An open generic type is assigned; for typeof(X<>) GetGenericTypeDefinition
                // returns that same open type, so the call does not change the value.
                ValueManager.ValueManagerType = typeof(Fentania.Web.Utils.ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();
            }
            // Runs after the value manager choice, so anything created during module construction
            // that stores values through ValueManager already uses the chosen manager.
            InitializeComponent();
        }

        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)
        {
            // The XPO provider is built from whichever of the connection string or connection
            // object the framework supplies in args.
            args.ObjectSpaceProvider = new DevExpress.ExpressApp.Xpo.XPObjectSpaceProvider(args.ConnectionString, args.Connection);
        }

        private void DCAspNetApplication_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e)
        {
            // Updates the database schema and module versions without prompting the user.
            e.Updater.Update();
            // Marking the event handled stops the framework from applying its default mismatch
            // handling after the update.
            e.Handled = true;
        }

        #region            InitializeComponent
        /// <summary>
        /// Every module is instantiated first, then the properties are set and the modules added
        /// between BeginInit and EndInit, so initialization completes only once the whole
        /// configuration is in place.
        /// </summary>
        private void InitializeComponent() {
			this.systemAspNetModule = new DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule();
			this.fentaniaOlapModule = new Fentania.Olap.FentaniaOlapModule();
			this.fentaniaOlapWebModule = new Fentania.Olap.Web.FentaniaOlapWebModule();
			this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
			this.module5 = new DevExpress.ExpressApp.Validation.ValidationModule();
			this.module6 = new DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule();
			this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.northwindDCModule1 = new Fentania.Northwind.DC.NorthwindDCModule();
			this.northwindDCWebModule1 = new Fentania.Northwind.DC.Web.NorthwindDCWebModule();
			this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
			this.numeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
			this.lanvafenFrameworkSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
			this.armsModule1 = new Fentania.Arms.FentaniaArmsModule();
			this.cloneObjectModule1 = new DevExpress.ExpressApp.CloneObject.CloneObjectModule();
			this.lanvafenManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
			this.lanvafenFrameworkWebModule1 = new Fentania.Web.FentaniaWebModule();
			this.lanvafenFrameworkSecurityWebModule1 = new Fentania.Security.Web.FentaniaSecurityWebModule();
			this.lanvafenArmsAspNetModule1 = new Fentania.Arms.Web.FentaniaArmsWebModule();
			this.lanvafenManagedOperationsAspNetModule1 = new Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule();
			this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
			this.treeListEditorsAspNetModule1 = new DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule();
			this.lanvafenAuthentication1 = new Fentania.Security.FentaniaAuthentication();
			this.fentaniaEditorsWebModule1 = new Fentania.Editors.Web.FentaniaEditorsWebModule();
			this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
			this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
			this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
			this.fentaniaBCVersioningModule1 = new Fentania.BC.Versioning.FentaniaBCVersioningModule();
			this.securityStrategyComplex1 = new DevExpress.ExpressApp.Security.SecurityStrategyComplex();
			this.fentaniaModule1 = new Fentania.FentaniaModule();
			this.fentaniaNorthwindDCReportsModule1 = new Fentania.Northwind.DC.Reports.FentaniaNorthwindDCReportsModule();
			this.fentaniaReportsWebModule1 = new Fentania.Reports.Web.FentaniaReportsWebModule();
			this.reportsModule1 = new DevExpress.ExpressApp.Reports.ReportsModule();
			this.reportsAspNetModule1 = new DevExpress.ExpressApp.Reports.Web.ReportsAspNetModule();
			this.fentaniaReportsModule1 = new Fentania.Reports.FentaniaReportsModule();
			this.fentaniaFiltersModule1 = new Fentania.Filters.FentaniaFiltersModule();
			this.fentaniaFiltersWebModule1 = new Fentania.Filters.Web.FentaniaFiltersWebModule();
			this._fentaniaWorkplaceModule1 = new Fentania.Workplace.FentaniaWorkplaceModule();
			this._fentaniaWorkplaceWebModule1 = new Fentania.Workplace.Web.FentaniaWorkplaceWebModule();
			this.fentaniaReportsXafModule1 = new Fentania.Reports.Xaf.FentaniaReportsXafModule();
			this._fentaniaReportsXafWebModule1 = new Fentania.Reports.Xaf.Web.FentaniaReportsXafWebModule();
			this.webExcelReportModule1 = new Fentania.Reports.Excel.Web.FentaniaReportsExcelWebModule();
            this.fentaniaBusinessOperationsModule1 = new Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule();
            this.fentaniaBusinessOperationsWebModule1 = new Fentania.BC.BusinessOperations.Web.FentaniaBusinessOperationsWebModule();
            this.fentaniaNorthwindDCBusinessOperationsModule1 = new Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule();
            this.fentaniaReportsExcelModule1 = new Fentania.Reports.Excel.FentaniaReportsExcelModule();
            this.excelModule1 = new Fentania.Northwind.DC.Excel.ExcelModule();
            this.templateModule1 = new Fentania.Excel.Template.FentaniaExcelTemplateModule();
            this.fentaniaReportsArmModule1 = new Fentania.Reports.Arm.FentaniaReportsArmModule();
            this.fentaniaReportsFileModule1 = new Fentania.Reports.File.FentaniaReportsFileModule();
            this.fentaniaReportsFileWebModule1 = new Fentania.Reports.File.Web.FentaniaReportsFileWebModule();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			this.module5.AllowValidationDetailsAccess = true;
			this.module5.IgnoreWarningAndInformationRules = false;
			this.securityModule1.UserType = typeof(Fentania.Northwind.DC.Security.IDCInheritedUser);
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// lanvafenAuthentication1
			// 
			this.lanvafenAuthentication1.AuthenticationActiveDirectory.CreateUserAutomatically = true;

			this.lanvafenAuthentication1.AuthenticationActiveDirectory.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
			this.lanvafenAuthentication1.AuthenticationStandard.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
			this.lanvafenAuthentication1.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
			// 
			// securityStrategyComplex1
			// 
			this.securityStrategyComplex1.Authentication = this.lanvafenAuthentication1;
			this.securityStrategyComplex1.RoleType = typeof(Fentania.Northwind.DC.Security.IDCInheritedRole);
			this.securityStrategyComplex1.UserType = typeof(Fentania.Northwind.DC.Security.IDCInheritedUser);
			// 
			// reportsModule1
			// 
			this.reportsModule1.EnableInplaceReports = true;
			this.reportsModule1.ReportDataType = typeof(DevExpress.Persistent.BaseImpl.ReportData);
			// 
			// DCAspNetApplication
			// 
			this.ApplicationName = "Fentania.Northwind.DC";
			this.ConnectionString = this.sqlConnection1.ConnectionString;
            this.Modules.Add(this.module1);
			this.Modules.Add(this.module5);
            this.Modules.Add(this.module6);
			this.Modules.Add(this.systemAspNetModule);
			this.Modules.Add(this.fentaniaOlapModule);
			this.Modules.Add(this.conditionalAppearanceModule1);
			this.Modules.Add(this.fentaniaModule1);
			this.Modules.Add(this.fentaniaEditorsModule1);
			this.Modules.Add(this.treeListEditorsModuleBase1);
			this.Modules.Add(this.treeListEditorsAspNetModule1);
			this.Modules.Add(this.fentaniaEditorsWebModule1);
			this.Modules.Add(this.fentaniaOlapWebModule);
			this.Modules.Add(this.securityModule1);
			this.Modules.Add(this.fentaniaBCModelModule1);
			this.Modules.Add(this.numeratorsModule1);
			this.Modules.Add(this.lanvafenFrameworkSecurityModule1);
			this.Modules.Add(this.armsModule1);
			this.Modules.Add(this.cloneObjectModule1);
			this.Modules.Add(this.lanvafenManagedOperationsModule1);
			this.Modules.Add(this.fentaniaBCModule1);
			this.Modules.Add(this.fentaniaBCVersioningModule1);
			this.Modules.Add(this.fentaniaFiltersModule1);
			this.Modules.Add(this._fentaniaWorkplaceModule1);
            this.Modules.Add(this.fentaniaBusinessOperationsModule1);
            this.Modules.Add(this.northwindDCModule1);
			this.Modules.Add(this._fentaniaWorkplaceWebModule1);
            this.Modules.Add(this.fentaniaBusinessOperationsWebModule1);
            this.Modules.Add(this.fentaniaNorthwindDCBusinessOperationsModule1);
            this.Modules.Add(this.northwindDCWebModule1);
			this.Modules.Add(this.lanvafenFrameworkWebModule1);
			this.Modules.Add(this.lanvafenFrameworkSecurityWebModule1);
			this.Modules.Add(this.lanvafenArmsAspNetModule1);
			this.Modules.Add(this.lanvafenManagedOperationsAspNetModule1);
			this.Modules.Add(this.fentaniaReportsModule1);
			this.Modules.Add(this.fentaniaReportsFileModule1);
			this.Modules.Add(this.fentaniaNorthwindDCReportsModule1);
			this.Modules.Add(this.reportsModule1);
			this.Modules.Add(this.reportsAspNetModule1);
			this.Modules.Add(this.fentaniaReportsWebModule1);
			this.Modules.Add(this.fentaniaFiltersWebModule1);
			this.Modules.Add(this.fentaniaReportsXafModule1);
			this.Modules.Add(this._fentaniaReportsXafWebModule1);
			this.Modules.Add(this.fentaniaReportsExcelModule1);
			this.Modules.Add(this.webExcelReportModule1);
			this.Modules.Add(this.excelModule1);
			this.Modules.Add(this.templateModule1);
			this.Modules.Add(this.fentaniaReportsArmModule1);
			this.Modules.Add(this.fentaniaReportsFileWebModule1);
			this.Security = this.securityStrategyComplex1;
			this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.DCAspNetApplication_DatabaseVersionMismatch);
            this.SetupComplete += new EventHandler<EventArgs>(DCAspNetApplication_SetupComplete);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Runs once setup has finished, when WorkplaceManager.Instance can be used; the
        /// subscription is on a shared singleton, so it must be undone in DisposeCore or the
        /// singleton keeps this application reachable.
        /// </summary>
        void DCAspNetApplication_SetupComplete(object sender, EventArgs e)
        {
            Fentania.Workplace.WorkplaceManager.Instance.WorkplaceSelected += WorkplaceSelectedHandler;
        }
        #endregion

        #region            DisposeCore
        protected override void DisposeCore()
        {
            // Guards against the singleton being absent at disposal, for example when setup never
            // completed.
            if (Fentania.Workplace.WorkplaceManager.Instance != null)
            {
                Fentania.Workplace.WorkplaceManager.Instance.WorkplaceSelected -= WorkplaceSelectedHandler;
            }

            // The base disposal runs last, after the event link to the singleton is removed.
            base.DisposeCore();
        }
        #endregion

        #region            WorkplaceSelectedHandler
        void WorkplaceSelectedHandler(object sender, Fentania.Workplace.WorkplaceSelectedEventArgs e)
        {
            // MainWindow is null before logon or before the main window is created, and then there
            // is nothing to refresh.
            if (MainWindow != null)
            {
                // GetController returns null when the controller is not active on the window,
                // which is why the result is checked before use.
                global::Fentania.Arms.Web.WebArmController controller = MainWindow.GetController<global::Fentania.Arms.Web.WebArmController>();
                if (controller != null)
                {
                    // Rebuilds the controller's items so they reflect the newly selected
                    // workplace.
                    controller.RefreshItems();
                }
            }
        }
        #endregion

        #region            OnLoggedOn
        protected override void OnLoggedOn(LogonEventArgs args) {
            // The base logon runs first; the cast below then requires the strategy from
            // CreateShowViewStrategy to derive from the web ShowViewStrategy, or it throws
            // InvalidCastException.
            base.OnLoggedOn(args);
            ((DevExpress.ExpressApp.Web.ShowViewStrategy)this.ShowViewStrategy).CollectionsEditMode = ViewEditMode.Edit;
        }
        #endregion

        #region            CreateHttpRequestManager
        /// <summary>
        /// Requests are handled by the FentaniaHttpRequestManager instead of the default manager.
        /// </summary>
        protected override DevExpress.ExpressApp.Web.IHttpRequestManager CreateHttpRequestManager() {
            return new Fentania.Web.FentaniaHttpRequestManager();
        }
        #endregion

        #region            CreateShowViewStrategy
        /// <summary>
        /// Views are shown through FentaniaShowViewStrategy, which OnLoggedOn depends on.
        /// </summary>
        protected override DevExpress.ExpressApp.ShowViewStrategyBase CreateShowViewStrategy() {
            // The strategy receives this application instance, so it is tied to this application
            // rather than shared with others.
            return new Fentania.Web.FentaniaShowViewStrategy(this);
        }
        #endregion

    }
}
