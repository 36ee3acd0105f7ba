/*
 * Registers the Northwind module with XAF. It lists the modules it requires, hooks application
 * events, adds validation rules and a logic controller, returns the database updater and extends
 * the settings model. Setup(XafApplication) gives the numerator manager an XPO persistence
 * provider. It also subscribes to SetupComplete, where the order numerator and its link to
 * Order.Number are added, and to LoggedOn, where the settings accessor gets a slice for the
 * current user. Setup(ApplicationModulesManager) attaches the unique-Code rule handler to the
 * validation module when one is loaded.
 */
namespace Fentania.Northwind
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Validation;
    using DevExpress.Persistent.Validation;
    using Utils;
    using DevExpress.ExpressApp.Model;
    using Fentania.Utils;
    using Model;
    using Fentania.BC.Settings;
    using Fentania.LogicController;

    public sealed class NorthwindModule : ModuleBase {
        private System.ComponentModel.IContainer components;

        public NorthwindModule() {
            InitializeComponent();
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);

            // The order numerator is joined in the SetupComplete handler, after the numerators
            // module has made the model's numerators and links again.
            application.SetupComplete += Application_SetupComplete;

            application.LoggedOn += Application_LoggedOn;

            // The provider is assigned in Setup, which runs before the SetupComplete handler adds
            // the order numerator to the same manager.
            Fentania.BC.Numerators.NumeratorManager.Instance.PersistenceProvider =
            new Fentania.BC.Numerators.Xpo.XPNumeratorPersistenceProvider(null);
        }

        private void Application_LoggedOn(object sender, LogonEventArgs e)
        {
            var app = sender as XafApplication;    
            // A sender that is not an XafApplication ends the handler without touching the
            // settings.
            if (app == null)
                return;

            // Only the first logon creates the settings accessor; later logons in the same process
            // keep the existing accessor but get their own slice. An accessor that another module
            // made is left with its own slice.
            if (SettingsAccessor.Instance == null)
                SettingsAccessor.Instance = new NorthwindSettingsAccessor(app);
            else if (!(SettingsAccessor.Instance is NorthwindSettingsAccessor))
                return;

            // The slice is picked by the user's department and the user. The explicit cast
            // requires the current user to be an InheritedUser; any other user type throws
            // InvalidCastException here.
            SettingsAccessor.Instance.CurrentSlice = SettingsAccessor.Instance.GetSlice(
                ((Security.InheritedUser)SecuritySystem.CurrentUser).Department,
                SecuritySystem.CurrentUser);
        }

        public override void Setup(ApplicationModulesManager moduleManager)
        {
            base.Setup(moduleManager);

            ValidationModule validationModule = (moduleManager.Modules.FindModule(typeof(ValidationModule)) as ValidationModule);
            
            // When no validation module is found, or it is of another type, the rule hook is
            // skipped.
            if (validationModule != null)
            {
                validationModule.CustomizeApplicationModelRules +=
                    validationModule_CustomizeApplicationModelRules;
            }

            // Employee objects are bound to EmployeeLogicController, with CreateInstance given to
            // the service as the way to build it.
            LogicControllerService.Register<Fentania.Northwind.Classifiers.Employee>(
                typeof(EmployeeLogicController),
                EmployeeLogicController.CreateInstance);
        }

        private static void Application_SetupComplete(object sender, EventArgs e) {
            var app = sender as XafApplication;    
            // Orders are numbered by OrderNumerator when they are saved.
            var numerator = new OrderNumerator();
            Fentania.BC.Numerators.NumeratorManager.Instance.AddNumerator(numerator);
            // The link ties this numerator to the Number property of Order.
            Fentania.BC.Numerators.NumeratorManager.Instance.AddLink(new Fentania.BC.Numerators.NumeratorLink(numerator, typeof(Documents.Order), "Number"));
        }

        private static void validationModule_CustomizeApplicationModelRules(object sender, CustomizeRulesEventArgs e)
        {
            RuleHelper ruleHelper = new RuleHelper();

            // Builds unique-Code rules for ClassifierItemBase through RuleHelper and adds them to
            // the model's rule list.
            e.Rules.AddRange(ruleHelper.CreateRuleUnique<Fentania.BC.Xpo.ClassifierItemBase>("Code").ToArray());
        }

        public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Returns a single Updater, which receives the version stored in the database.
            return new DevExpress.ExpressApp.Updating.ModuleUpdater[] { new Updater(objectSpace, versionFromDB) };
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            // Attaching IModelNorthwindSettings to IModelBCSettings puts the Documents,
            // Classifiers and Olap nodes under the shared settings node.
            extenders.Add<IModelBCSettings, IModelNorthwindSettings>();
        }

        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit Dispose, not from a finalizer, and only
            // when the container exists.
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
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Numerators.FentaniaBCNumeratorsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Arms.FentaniaArmsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.CloneObject.CloneObjectModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.FentaniaManagedOperationsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Editors.FentaniaEditorsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Xpo.FentaniaBCXpoModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.DockPanels.FentaniaDockPanelsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Filters.FentaniaFiltersModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Settings.FentaniaBCSettingsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Olap.FentaniaOlapModule));
        }
        #endregion
    }
}
