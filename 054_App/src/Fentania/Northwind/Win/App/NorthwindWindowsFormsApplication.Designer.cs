using DevExpress.ExpressApp;
using Fentania.Northwind.Win.App.Properties;
using DevExpress.Persistent.BaseImpl;
using Fentania.Security;
using Fentania.Northwind.Security;
using DevExpress.ExpressApp.Security;

namespace Fentania.Northwind.Win.App
{
    public class NorthwindWindowsFormsApplication : DevExpress.ExpressApp.Win.WinApplication
    {
        private System.ComponentModel.IContainer components = null;

        public NorthwindWindowsFormsApplication()
        {
            InitializeComponent();
            Security = new SecurityStrategyComplex(typeof(InheritedUser), typeof(InheritedRole), new FentaniaAuthentication());
        }

		protected override void OnLoggedOn(LogonEventArgs args) {
			base.OnLoggedOn(args);
			InitializeLanguage();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
			this.appModule = new Fentania.Northwind.AppModule.AppModuleModule();
			this.winAppModule = new Fentania.Northwind.AppModule.Win.WinAppModuleModule();
			this.systemModule1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
			this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
			this.validationModule1 = new DevExpress.ExpressApp.Validation.ValidationModule();
			this.cloneObjectModule1 = new DevExpress.ExpressApp.CloneObject.CloneObjectModule();
			this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
			this.viewVariantsModule1 = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
			this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
			this.scriptRecorderModuleBase1 = new DevExpress.ExpressApp.ScriptRecorder.ScriptRecorderModuleBase();
			this.reportsModule1 = new DevExpress.ExpressApp.Reports.ReportsModule();
			this.fentaniaModule1 = new Fentania.FentaniaModule();
			this.fentaniaSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
			this.fentaniaArmsModule1 = new Fentania.Arms.FentaniaArmsModule();
			this.fentaniaManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
			this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
			this.fentaniaBCNumeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
			this.fentaniaBCNumeratorsXpoModule1 = new Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule();
			this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
			this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
			this.fentaniaBCXpoModule1 = new Fentania.BC.Xpo.FentaniaBCXpoModule();
			this.fentaniaReportsModule1 = new Fentania.Reports.FentaniaReportsModule();
			this.fentaniaWorkplaceModule1 = new Fentania.Workplace.FentaniaWorkplaceModule();
			this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
			this.fentaniaFiltersModule1 = new Fentania.Filters.FentaniaFiltersModule();
			this.fentaniaBCSettingsModule1 = new Fentania.BC.Settings.FentaniaBCSettingsModule();
			this.fentaniaOlapModule1 = new Fentania.Olap.FentaniaOlapModule();
			this.northwindModule1 = new Fentania.Northwind.NorthwindModule();
			this.fentaniaNorthwindReportsModule1 = new Fentania.Northwind.Reports.FentaniaNorthwindReportsModule();
			this.treeListEditorsWindowsFormsModule1 = new DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule();
			this.systemWindowsFormsModule1 = new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule();
			this.validationWindowsFormsModule1 = new DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule();
			this.scriptRecorderWindowsFormsModule1 = new DevExpress.ExpressApp.ScriptRecorder.Win.ScriptRecorderWindowsFormsModule();
			this.reportsWindowsFormsModule1 = new DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule();
			this.fentaniaWinModule1 = new Fentania.Win.FentaniaWinModule();
			this.fentaniaArmsWinModule1 = new Fentania.Arms.Win.FentaniaArmsWinModule();
			this.fentaniaSecurityWinModule1 = new Fentania.Security.Win.FentaniaSecurityWinModule();
			this.fentaniaEditorsWinModule1 = new Fentania.Editors.Win.FentaniaEditorsWinModule();
			this.fentaniaManagedOperationsWinModule1 = new Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule();
			this.fentaniaDockPanelsWinModule1 = new Fentania.DockPanels.Win.FentaniaDockPanelsWinModule();
			this.fentaniaBCWinModule1 = new Fentania.BC.Win.FentaniaBCWinModule();
			this.fentaniaReportsWinModule1 = new Fentania.Reports.Win.FentaniaReportsWinModule();
			this.fentaniaFiltersWindowsModule1 = new Fentania.Filters.Win.FentaniaFiltersWindowsModule();
			this.fentaniaWorkplaceWinModule1 = new Fentania.Workplace.Win.FentaniaWorkplaceWinModule();
			this.fentaniaBCSettingsWinModule1 = new Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule();
			this.northwindWindowsFormsModule1 = new NorthwindWindowsFormsModule();
			this.fentaniaNorthwindReportWinModule1 = new Fentania.Northwind.Reports.Win.FentaniaNorthwindReportWinModule();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// securityModule1
			// 
			this.securityModule1.UserType = typeof(Fentania.Northwind.Security.InheritedUser);
			// 
			// validationModule1
			// 
			this.validationModule1.AllowValidationDetailsAccess = true;
			this.validationModule1.IgnoreWarningAndInformationRules = false;
			// 
			// reportsModule1
			// 
			this.reportsModule1.EnableInplaceReports = true;
			this.reportsModule1.ReportDataType = typeof(DevExpress.Persistent.BaseImpl.ReportData);
			// 
			// NorthwindWindowsFormsApplication
			// 
			this.ApplicationName = Fentania.Northwind.Win.App.Properties.Settings.Default.ApplicationName;
			this.Modules.Add(this.systemModule1);
			this.Modules.Add(this.securityModule1);
			this.Modules.Add(this.validationModule1);
			this.Modules.Add(this.cloneObjectModule1);
			this.Modules.Add(this.conditionalAppearanceModule1);
			this.Modules.Add(this.viewVariantsModule1);
			this.Modules.Add(this.treeListEditorsModuleBase1);
			this.Modules.Add(this.scriptRecorderModuleBase1);
			this.Modules.Add(this.reportsModule1);
			this.Modules.Add(this.fentaniaModule1);
			this.Modules.Add(this.fentaniaSecurityModule1);
			this.Modules.Add(this.fentaniaArmsModule1);
			this.Modules.Add(this.fentaniaManagedOperationsModule1);
			this.Modules.Add(this.fentaniaBCModelModule1);
			this.Modules.Add(this.fentaniaBCNumeratorsModule1);
			this.Modules.Add(this.fentaniaBCNumeratorsXpoModule1);
			this.Modules.Add(this.fentaniaEditorsModule1);
			this.Modules.Add(this.fentaniaBCModule1);
			this.Modules.Add(this.fentaniaBCXpoModule1);
			this.Modules.Add(this.fentaniaReportsModule1);
			this.Modules.Add(this.fentaniaWorkplaceModule1);
			this.Modules.Add(this.fentaniaDockPanelsModule1);
			this.Modules.Add(this.fentaniaFiltersModule1);
			this.Modules.Add(this.fentaniaBCSettingsModule1);
			this.Modules.Add(this.fentaniaOlapModule1);
			this.Modules.Add(this.northwindModule1);
			this.Modules.Add(this.fentaniaNorthwindReportsModule1);
			this.Modules.Add(this.appModule);
			this.Modules.Add(this.treeListEditorsWindowsFormsModule1);
			this.Modules.Add(this.systemWindowsFormsModule1);
			this.Modules.Add(this.validationWindowsFormsModule1);
			this.Modules.Add(this.scriptRecorderWindowsFormsModule1);
			this.Modules.Add(this.reportsWindowsFormsModule1);
			this.Modules.Add(this.fentaniaWinModule1);
			this.Modules.Add(this.fentaniaArmsWinModule1);
			this.Modules.Add(this.fentaniaSecurityWinModule1);
			this.Modules.Add(this.fentaniaEditorsWinModule1);
			this.Modules.Add(this.fentaniaManagedOperationsWinModule1);
			this.Modules.Add(this.fentaniaDockPanelsWinModule1);
			this.Modules.Add(this.fentaniaBCWinModule1);
			this.Modules.Add(this.fentaniaReportsWinModule1);
			this.Modules.Add(this.fentaniaFiltersWindowsModule1);
			this.Modules.Add(this.fentaniaWorkplaceWinModule1);
			this.Modules.Add(this.fentaniaBCSettingsWinModule1);
			this.Modules.Add(this.northwindWindowsFormsModule1);
			this.Modules.Add(this.fentaniaNorthwindReportWinModule1);
			this.Modules.Add(this.winAppModule);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

		private Fentania.Northwind.AppModule.AppModuleModule appModule;
		private Fentania.Northwind.AppModule.Win.WinAppModuleModule winAppModule;
		private DevExpress.ExpressApp.SystemModule.SystemModule systemModule1;
		private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
		private DevExpress.ExpressApp.Validation.ValidationModule validationModule1;
		private DevExpress.ExpressApp.CloneObject.CloneObjectModule cloneObjectModule1;
		private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
		private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule1;
		private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
		private DevExpress.ExpressApp.ScriptRecorder.ScriptRecorderModuleBase scriptRecorderModuleBase1;
		private DevExpress.ExpressApp.Reports.ReportsModule reportsModule1;
		private Fentania.FentaniaModule fentaniaModule1;
		private Fentania.Security.FentaniaSecurityModule fentaniaSecurityModule1;
		private Fentania.Arms.FentaniaArmsModule fentaniaArmsModule1;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule fentaniaManagedOperationsModule1;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
		private Fentania.BC.Numerators.FentaniaBCNumeratorsModule fentaniaBCNumeratorsModule1;
		private Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule fentaniaBCNumeratorsXpoModule1;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
		private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
		private Fentania.BC.Xpo.FentaniaBCXpoModule fentaniaBCXpoModule1;
		private Fentania.Reports.FentaniaReportsModule fentaniaReportsModule1;
		private Fentania.Workplace.FentaniaWorkplaceModule fentaniaWorkplaceModule1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
		private Fentania.Filters.FentaniaFiltersModule fentaniaFiltersModule1;
		private Fentania.BC.Settings.FentaniaBCSettingsModule fentaniaBCSettingsModule1;
		private Fentania.Olap.FentaniaOlapModule fentaniaOlapModule1;
		private Fentania.Northwind.NorthwindModule northwindModule1;
		private Fentania.Northwind.Reports.FentaniaNorthwindReportsModule fentaniaNorthwindReportsModule1;
		private DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule treeListEditorsWindowsFormsModule1;
		private DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule systemWindowsFormsModule1;
		private DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule validationWindowsFormsModule1;
		private DevExpress.ExpressApp.ScriptRecorder.Win.ScriptRecorderWindowsFormsModule scriptRecorderWindowsFormsModule1;
		private DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule reportsWindowsFormsModule1;
		private Fentania.Win.FentaniaWinModule fentaniaWinModule1;
		private Fentania.Arms.Win.FentaniaArmsWinModule fentaniaArmsWinModule1;
		private Fentania.Security.Win.FentaniaSecurityWinModule fentaniaSecurityWinModule1;
		private Fentania.Editors.Win.FentaniaEditorsWinModule fentaniaEditorsWinModule1;
		private Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule fentaniaManagedOperationsWinModule1;
		private Fentania.DockPanels.Win.FentaniaDockPanelsWinModule fentaniaDockPanelsWinModule1;
		private Fentania.BC.Win.FentaniaBCWinModule fentaniaBCWinModule1;
		private Fentania.Reports.Win.FentaniaReportsWinModule fentaniaReportsWinModule1;
		private Fentania.Filters.Win.FentaniaFiltersWindowsModule fentaniaFiltersWindowsModule1;
		private Fentania.Workplace.Win.FentaniaWorkplaceWinModule fentaniaWorkplaceWinModule1;
		private Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule fentaniaBCSettingsWinModule1;
		private NorthwindWindowsFormsModule northwindWindowsFormsModule1;
		private Fentania.Northwind.Reports.Win.FentaniaNorthwindReportWinModule fentaniaNorthwindReportWinModule1;
    }
}
