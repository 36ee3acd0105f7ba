/*
 * Defines the ASP.NET application object for the Northwind web app. The constructor chooses a
 * per-session value manager when it runs inside an HTTP request and then calls
 * InitializeComponent. InitializeComponent builds the framework and Fentania modules, wires
 * Fentania authentication into a SecurityStrategyComplex with the Northwind role and user types,
 * and registers the modules in a fixed order. The same security object later backs the secured
 * object space provider. After each logon, collection editing in the web show-view strategy is
 * switched to view mode.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Xpo.DB; 
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.TestScripts;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Web;
using Fentania.Security;
using Fentania.Web;
using Fentania.Northwind.Security;
using Fentania.Northwind.Web;

namespace Fentania.Northwind.Web.App
{
    /// <summary>
    /// Web application. It registers the modules, uses SecurityStrategyComplex with Fentania
    /// authentication, and updates the database when versions differ.
    /// </summary>
    public class NorthwindAspNetApplication : WebApplication {
/// <summary>
/// Component instances created and configured in InitializeComponent; the modules among them take
/// effect only through the Modules.Add calls there.
/// </summary>
private DevExpress.ExpressApp.SystemModule.SystemModule module1;
private DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule module2;
private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
private DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule module6;
private Fentania.Arms.Web.FentaniaArmsWebModule lanvafenArmsAspNetModule1;
private Fentania.Northwind.NorthwindModule northwindModule1;
private Fentania.FentaniaModule lanvafenFrameworkModule1;
private Fentania.BC.Numerators.FentaniaBCNumeratorsModule numeratorsModule1;
private Fentania.Security.FentaniaSecurityModule lanvafenFrameworkSecurityModule1;
private Fentania.Arms.FentaniaArmsModule armsModule1;
private DevExpress.ExpressApp.CloneObject.CloneObjectModule cloneObjectModule1;
private Fentania.ManagedOperations.FentaniaManagedOperationsModule lanvafenManagedOperationsModule1;
private NorthwindWebModule northwindAspNetModule1;
private Fentania.Web.FentaniaWebModule lanvafenFrameworkWebModule1;
private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
private DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule treeListEditorsAspNetModule1;
private Fentania.Olap.FentaniaOlapModule lanvafenOlapModule1;
private Fentania.Olap.Web.FentaniaOlapWebModule lanvafenOlapAspNetModule1;
private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule1;
private Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule lanvafenManagedOperationsAspNetModule1;
private Fentania.Security.Web.FentaniaSecurityWebModule lanvafenFrameworkSecurityWebModule1;
private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
private DevExpress.ExpressApp.ScriptRecorder.Web.ScriptRecorderAspNetModule scriptRecorderAspNetModule1;
private DevExpress.ExpressApp.ScriptRecorder.ScriptRecorderModuleBase scriptRecorderModuleBase1;
private Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule numeratorsXpoModule1;
private Fentania.Security.FentaniaAuthentication lanvafenAuthentication1;
private Fentania.Editors.Web.FentaniaEditorsWebModule fentaniaEditorsWebModule1;
private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
private Fentania.BC.Xpo.FentaniaBCXpoModule fentaniaBCXpoModule1;
private DevExpress.ExpressApp.Security.SecurityStrategyComplex securityStrategyComplex1;
private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
private Fentania.DockPanels.Web.FentaniaDockPanelsWebModule fentaniaDockPanelsWebModule1;
private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule2;
private Fentania.Filters.FentaniaFiltersModule fentaniaFiltersModule1;
private Fentania.BC.Web.FentaniaBCWebModule fentaniaBCWebModule1;
private Fentania.Filters.Web.FentaniaFiltersWebModule fentaniaFiltersWebModule1;
private DevExpress.ExpressApp.Validation.ValidationModule module5;
        public NorthwindAspNetApplication() {
            // Outside a web request, such as a design-time or tooling host, there is no
            // HttpContext, so the value manager type keeps its default.
            if (System.Web.HttpContext.Current != null)
            {
                // The value manager type is assigned as an open generic type definition rather
                // than a closed type.
                DevExpress.Persistent.Base.ValueManager.ValueManagerType = typeof(Fentania.Web.Utils.ASPSessionAndThreadsValueManager<>)
                .GetGenericTypeDefinition();
            }
            // This runs after the value manager type is chosen, so every component and module is
            // created under that choice.
            InitializeComponent();
        }
        /// <summary>
        /// Handles every version mismatch by running the updater immediately and marking the event
        /// handled, so startup continues against the updated schema instead of using the default
        /// mismatch handling.
        /// </summary>
        private void NorthwindAspNetApplication_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e) {
            e.Updater.Update();
            e.Handled = true;
        }
        /// <summary>
        /// Designer-style setup wrapped in BeginInit/EndInit. It creates the components, sets their
        /// properties, registers modules in the listed order, then assigns Security and subscribes
        /// the mismatch handler.
        /// </summary>
        private void InitializeComponent() {
this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
this.module2 = new DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule();
this.module5 = new DevExpress.ExpressApp.Validation.ValidationModule();
this.module6 = new DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule();
this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
this.lanvafenArmsAspNetModule1 = new Fentania.Arms.Web.FentaniaArmsWebModule();
this.lanvafenFrameworkModule1 = new Fentania.FentaniaModule();
this.numeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
this.lanvafenFrameworkSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
this.armsModule1 = new Fentania.Arms.FentaniaArmsModule();
this.cloneObjectModule1 = new DevExpress.ExpressApp.CloneObject.CloneObjectModule();
this.lanvafenManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
this.lanvafenFrameworkWebModule1 = new Fentania.Web.FentaniaWebModule();
this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();
this.treeListEditorsAspNetModule1 = new DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule();
this.lanvafenOlapModule1 = new Fentania.Olap.FentaniaOlapModule();
this.lanvafenOlapAspNetModule1 = new Fentania.Olap.Web.FentaniaOlapWebModule();
this.viewVariantsModule1 = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
this.lanvafenManagedOperationsAspNetModule1 = new Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule();
this.lanvafenFrameworkSecurityWebModule1 = new Fentania.Security.Web.FentaniaSecurityWebModule();
this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
this.scriptRecorderAspNetModule1 = new DevExpress.ExpressApp.ScriptRecorder.Web.ScriptRecorderAspNetModule();
this.scriptRecorderModuleBase1 = new DevExpress.ExpressApp.ScriptRecorder.ScriptRecorderModuleBase();
this.numeratorsXpoModule1 = new Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule();
this.lanvafenAuthentication1 = new Fentania.Security.FentaniaAuthentication();
this.northwindModule1 = new Fentania.Northwind.NorthwindModule();
this.northwindAspNetModule1 = new Fentania.Northwind.Web.NorthwindWebModule();
this.fentaniaEditorsWebModule1 = new Fentania.Editors.Web.FentaniaEditorsWebModule();
this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
this.fentaniaBCXpoModule1 = new Fentania.BC.Xpo.FentaniaBCXpoModule();
this.securityStrategyComplex1 = new DevExpress.ExpressApp.Security.SecurityStrategyComplex();
this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
this.fentaniaDockPanelsWebModule1 = new Fentania.DockPanels.Web.FentaniaDockPanelsWebModule();
this.fentaniaBCModelModule2 = new Fentania.BC.Model.FentaniaBCModelModule();
this.fentaniaFiltersModule1 = new Fentania.Filters.FentaniaFiltersModule();
this.fentaniaBCWebModule1 = new Fentania.BC.Web.FentaniaBCWebModule();
this.fentaniaFiltersWebModule1 = new Fentania.Filters.Web.FentaniaFiltersWebModule();
((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
// 
// module5
// 
this.module5.AllowValidationDetailsAccess = true;
// 
// viewVariantsModule1
// 
this.viewVariantsModule1.GenerateVariantsNode = true;
this.viewVariantsModule1.ShowAdditionalNavigation = false;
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
this.securityStrategyComplex1.RoleType = typeof(Northwind.Security.InheritedRole);
this.securityStrategyComplex1.UserType = typeof(Northwind.Security.InheritedUser);
// 
// NorthwindAspNetApplication
// 
this.ApplicationName = "Fentania.Northwind";
this.Modules.Add(this.module1);
this.Modules.Add(this.module2);
this.Modules.Add(this.module5);
this.Modules.Add(this.module6);
this.Modules.Add(this.securityModule1);
this.Modules.Add(this.conditionalAppearanceModule1);
this.Modules.Add(this.lanvafenFrameworkModule1);
this.Modules.Add(this.lanvafenFrameworkSecurityModule1);
this.Modules.Add(this.armsModule1);
this.Modules.Add(this.lanvafenArmsAspNetModule1);
this.Modules.Add(this.fentaniaBCModelModule1);
this.Modules.Add(this.numeratorsModule1);
this.Modules.Add(this.cloneObjectModule1);
this.Modules.Add(this.lanvafenManagedOperationsModule1);
this.Modules.Add(this.numeratorsXpoModule1);
this.Modules.Add(this.fentaniaEditorsModule1);
this.Modules.Add(this.fentaniaBCModule1);
this.Modules.Add(this.fentaniaBCXpoModule1);
this.Modules.Add(this.fentaniaDockPanelsModule1);
this.Modules.Add(this.fentaniaFiltersModule1);
this.Modules.Add(this.northwindModule1);
this.Modules.Add(this.lanvafenFrameworkWebModule1);
this.Modules.Add(this.treeListEditorsModuleBase1);
this.Modules.Add(this.treeListEditorsAspNetModule1);
this.Modules.Add(this.lanvafenOlapModule1);
this.Modules.Add(this.fentaniaEditorsWebModule1);
this.Modules.Add(this.lanvafenOlapAspNetModule1);
this.Modules.Add(this.viewVariantsModule1);
this.Modules.Add(this.lanvafenManagedOperationsAspNetModule1);
this.Modules.Add(this.northwindAspNetModule1);
this.Modules.Add(this.lanvafenFrameworkSecurityWebModule1);
this.Modules.Add(this.scriptRecorderModuleBase1);
this.Modules.Add(this.scriptRecorderAspNetModule1);
this.Modules.Add(this.fentaniaDockPanelsWebModule1);
this.Modules.Add(this.fentaniaBCWebModule1);
this.Modules.Add(this.fentaniaFiltersWebModule1);
this.Security = this.securityStrategyComplex1;
this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.NorthwindAspNetApplication_DatabaseVersionMismatch);
((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        /// <summary>
        /// The cast relies on Security being the SecurityStrategyComplex assigned in
        /// InitializeComponent; a strategy that does not implement ISelectDataSecurityProvider
        /// would make this cast throw.
        /// </summary>
        protected override void OnCreateCustomObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            args.ObjectSpaceProvider = new DevExpress.ExpressApp.Security.ClientServer.SecuredObjectSpaceProvider((ISelectDataSecurityProvider)this.Security, args.ConnectionString, args.Connection);
        }
        protected override void OnLoggedOn(LogonEventArgs args)
        {
            // The base call runs first so the standard logon handling completes before the edit
            // mode is changed.
            base.OnLoggedOn(args);
            ((DevExpress.ExpressApp.Web.ShowViewStrategy)ShowViewStrategy).CollectionsEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.View;
        }
    }
}
