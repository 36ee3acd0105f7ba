namespace Fentania.FeatureCenter.Web.App {
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Web.SystemModule;
    using Fentania.FeatureCenter;
    
    
    public partial class FeatureCenterAspNetApplication : DevExpress.ExpressApp.Web.WebApplication {
        public FeatureCenterAspNetApplication() {
            if (System.Web.HttpContext.Current != null) {
                DevExpress.Persistent.Base.ValueManager.ValueManagerType = typeof(Fentania.Web.Utils.ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();
            }
            this.InitializeComponent();
        }

        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            args.ObjectSpaceProvider = new DevExpress.ExpressApp.Xpo.XPObjectSpaceProvider(args.ConnectionString, args.Connection);
        }

        private void FeatureCenterAspNetApplication_DatabaseVersionMismatch(object sender, DatabaseVersionMismatchEventArgs e) {
            e.Updater.Update();
            e.Handled = true;
        }

        #region "Designer generated code"

        private void InitializeComponent() {
            this.viewVariantsModule = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
            this.lanvafenAuthentication1 = new Fentania.Security.FentaniaAuthentication();
            this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
            this.module2 = new DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule();
            this.module3 = new Fentania.FeatureCenter.FeatureCenterModule();
            this.module4 = new FeatureCenterWebModule();
            this.module5 = new DevExpress.ExpressApp.Validation.ValidationModule();
            this.module6 = new DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule();
            this.lanvafenFrameworkModule1 = new Fentania.FentaniaModule();
            this.lanvafenFrameworkSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
            this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.numeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
            this.lanvafenManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
            this.lanvafenFrameworkWebModule1 = new Fentania.Web.FentaniaWebModule();
            this.lanvafenManagedOperationsAspNetModule1 = new Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule();
            this.lanvafenFrameworkSecurityWebModule1 = new Fentania.Security.Web.FentaniaSecurityWebModule();
            this.treeListEditorsModuleBase = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
            this.treeListEditorsAspNetModule = new DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule();
            this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
            this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
            this.fentaniaBCNumeratorsXpoModule1 = new Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule();
            this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
            this.fentaniaEditorsWebModule1 = new Fentania.Editors.Web.FentaniaEditorsWebModule();
            this.fentaniaSecurityStrategy1 = new Fentania.Security.FentaniaSecurityStrategy();
            this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
            this.fentaniaBCXpoModule1 = new Fentania.BC.Xpo.FentaniaBCXpoModule();
            this.fentaniaBCWebModule1 = new Fentania.BC.Web.FentaniaBCWebModule();
            this.fentaniaFiltersModule1 = new Fentania.Filters.FentaniaFiltersModule();
            this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
            this.fentaniaDockPanelsWebModule1 = new Fentania.DockPanels.Web.FentaniaDockPanelsWebModule();
            this.fentaniaBCSettingsModule1 = new Fentania.BC.Settings.FentaniaBCSettingsModule();
            this.fentaniaBCSettingsWebModule1 = new Fentania.BC.Settings.Web.FentaniaBCSettingsWebModule();
            this.fentaniaFiltersWebModule1 = new Fentania.Filters.Web.FentaniaFiltersWebModule();
            this.fentaniaBCVersioningModule1 = new Fentania.BC.Versioning.FentaniaBCVersioningModule();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // viewVariantsModule
            // 
            this.viewVariantsModule.FrameVariantsEngine = null;
            this.viewVariantsModule.GenerateVariantsNode = false;
            this.viewVariantsModule.VariantsProvider = null;
            // 
            // lanvafenAuthentication1
            // 
            this.lanvafenAuthentication1.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            this.lanvafenAuthentication1.AuthenticationActiveDirectory.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            this.lanvafenAuthentication1.AuthenticationStandard.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            this.lanvafenAuthentication1.LogonParametersType = typeof(Fentania.Security.FentaniaAuthenticationLogonParameters);
            // 
            // module5
            // 
            this.module5.AllowValidationDetailsAccess = true;
            this.module5.IgnoreWarningAndInformationRules = false;
            // 
            // securityModule1
            // 
            this.securityModule1.UserType = typeof(DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser);
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=(local);Initial Catalog=FeatureCenter;Integrated Security=SSPI;Pooli" +
                "ng=false";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // fentaniaSecurityStrategy1
            // 
            this.fentaniaSecurityStrategy1.Authentication = this.lanvafenAuthentication1;
            this.fentaniaSecurityStrategy1.RoleType = typeof(DevExpress.ExpressApp.Security.Strategy.SecuritySystemRole);
            this.fentaniaSecurityStrategy1.UserType = typeof(DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser);
            // 
            // FeatureCenterAspNetApplication
            // 
            this.ApplicationName = "FeatureCenter";
            this.Connection = this.sqlConnection1;
            this.Modules.Add(this.module1);
            this.Modules.Add(this.viewVariantsModule);
            this.Modules.Add(this.securityModule1);
            this.Modules.Add(this.conditionalAppearanceModule1);
            this.Modules.Add(this.lanvafenFrameworkModule1);
            this.Modules.Add(this.module5);
            this.Modules.Add(this.lanvafenFrameworkSecurityModule1);
            this.Modules.Add(this.module2);
            this.Modules.Add(this.fentaniaBCModelModule1);
            this.Modules.Add(this.numeratorsModule1);
            this.Modules.Add(this.lanvafenManagedOperationsModule1);
            this.Modules.Add(this.module6);
            this.Modules.Add(this.fentaniaBCModule1);
            this.Modules.Add(this.fentaniaBCNumeratorsXpoModule1);
            this.Modules.Add(this.fentaniaEditorsModule1);
            this.Modules.Add(this.fentaniaBCXpoModule1);
            this.Modules.Add(this.fentaniaFiltersModule1);
            this.Modules.Add(this.fentaniaBCSettingsModule1);
            this.Modules.Add(this.fentaniaBCVersioningModule1);
            this.Modules.Add(this.module3);
            this.Modules.Add(this.lanvafenFrameworkWebModule1);
            this.Modules.Add(this.treeListEditorsModuleBase);
            this.Modules.Add(this.treeListEditorsAspNetModule);
            this.Modules.Add(this.fentaniaEditorsWebModule1);
            this.Modules.Add(this.lanvafenManagedOperationsAspNetModule1);
            this.Modules.Add(this.fentaniaBCSettingsWebModule1);
            this.Modules.Add(this.module4);
            this.Modules.Add(this.lanvafenFrameworkSecurityWebModule1);
            this.Modules.Add(this.fentaniaBCWebModule1);
            this.Modules.Add(this.fentaniaDockPanelsModule1);
            this.Modules.Add(this.fentaniaDockPanelsWebModule1);
            this.Modules.Add(this.fentaniaFiltersWebModule1);
            this.Security = this.fentaniaSecurityStrategy1;
            this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.FeatureCenterAspNetApplication_DatabaseVersionMismatch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.ExpressApp.SystemModule.SystemModule module1;
        private DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule module2;
        private Fentania.FeatureCenter.FeatureCenterModule module3;
        private FeatureCenterWebModule module4;
        private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
        private DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule module6;
        private DevExpress.ExpressApp.Security.AuthenticationActiveDirectory authenticationActiveDirectory1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private DevExpress.ExpressApp.Validation.ValidationModule module5;
        private Fentania.FentaniaModule lanvafenFrameworkModule1;
        private Fentania.BC.Numerators.FentaniaBCNumeratorsModule numeratorsModule1;
        private Fentania.Security.FentaniaSecurityModule lanvafenFrameworkSecurityModule1;
        private Fentania.Security.FentaniaAuthentication lanvafenAuthentication1;
        private Fentania.Security.Web.FentaniaSecurityWebModule lanvafenFrameworkSecurityWebModule1;
        private Fentania.ManagedOperations.FentaniaManagedOperationsModule lanvafenManagedOperationsModule1;
        private Fentania.Web.FentaniaWebModule lanvafenFrameworkWebModule1;
        private Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule lanvafenManagedOperationsAspNetModule1;
        private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase;
        private DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule treeListEditorsAspNetModule;
        private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
        private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
        private Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule fentaniaBCNumeratorsXpoModule1;
        private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
        private Fentania.Editors.Web.FentaniaEditorsWebModule fentaniaEditorsWebModule1;
        private Fentania.Security.FentaniaSecurityStrategy fentaniaSecurityStrategy1;
        private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
        private Fentania.BC.Xpo.FentaniaBCXpoModule fentaniaBCXpoModule1;
        private Fentania.BC.Web.FentaniaBCWebModule fentaniaBCWebModule1;
        private Fentania.Filters.FentaniaFiltersModule fentaniaFiltersModule1;
        private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
        private Fentania.DockPanels.Web.FentaniaDockPanelsWebModule fentaniaDockPanelsWebModule1;
        private Fentania.BC.Settings.FentaniaBCSettingsModule fentaniaBCSettingsModule1;
        private Fentania.BC.Settings.Web.FentaniaBCSettingsWebModule fentaniaBCSettingsWebModule1;
        private Fentania.Filters.Web.FentaniaFiltersWebModule fentaniaFiltersWebModule1;
        private Fentania.BC.Versioning.FentaniaBCVersioningModule fentaniaBCVersioningModule1;
        private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule;
    }
}
