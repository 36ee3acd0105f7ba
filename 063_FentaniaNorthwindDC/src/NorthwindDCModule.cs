/*
 * XAF module that registers the Northwind domain components and security types, plugs in numerator
 * persistence and a validation-rule generator updater, and supplies the database updater. Setup
 * wires two event handlers: one keeps Project.Instance.ApplicationModel in step with the
 * application's model, the other adds the order numerator once setup completes. The numerator
 * persistence provider is assigned during Setup, before SetupComplete adds the order numerator and
 * its link. InitializeComponent, run from the constructor, declares the modules this one requires.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.Numerators;
using Fentania.BC.DC;
using Fentania.Northwind.DC.Classifiers;
using Fentania.BC.Versioning;
using Fentania.Northwind.DC.Documents;




namespace Fentania.Northwind.DC {
    public sealed class NorthwindDCModule : DevExpress.ExpressApp.ModuleBase
    {
        public NorthwindDCModule()
        {
            InitializeComponent();
        }

        private IContainer components;
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // The second type argument is the base class the generated entity derives from;
            // Employee and the document types below are registered without one.
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Category, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Currency, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.CurrencyExchangeSource, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Customer, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Department, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Employee>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Product, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Region, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Shipper, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Supplier, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Tax, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Classifiers.Territory, Classifiers.NorthwindDCClassifierBase>();
            XafTypesInfo.Instance.RegisterEntity<Documents.Order>();
            XafTypesInfo.Instance.RegisterEntity<Documents.OrderDetails>();
            XafTypesInfo.Instance.RegisterEntity<Documents.OrderDetailsTax>();
			XafTypesInfo.Instance.RegisterEntity<INumeratorRealIndexStorage>();
            // The DC security types are registered here, ahead of the IDCInheritedRole and
            // IDCInheritedUser interfaces; IDCInheritedRole extends IDCSecuritySystemRole.
            Fentania.Security.Strategy.DC.DCSecurity.RegisterSecurity();
            Fentania.Security.Strategy.DC.DCSecurity.RegisterDCSecuritySystemRole("DCSecuritySystemRole");
            Fentania.Security.Strategy.DC.DCSecurity.RegisterDCSecuritySystemUser("DCSecuritySystemUser");
			XafTypesInfo.Instance.RegisterEntity<Security.IDCInheritedRole>();
            XafTypesInfo.Instance.RegisterEntity<Security.IDCInheritedUser>();
			XafTypesInfo.Instance.RegisterEntity<IOlapElements>();
            XafTypesInfo.Instance.RegisterEntity<CaptionOrder>();
			XafTypesInfo.Instance.RegisterEntity<Fentania.Northwind.DC.Classifiers.Specification>();
            XafTypesInfo.Instance.RegisterEntity<Fentania.Northwind.DC.Classifiers.SpecificationNew>();
            // The handler runs after setup, so the order numerator is added only once the
            // application has finished setting up.
            application.SetupComplete += Application_SetupComplete;
            // Project.Instance.ApplicationModel is first set when the project loader customizes
            // its instance.
            Fentania.BC.Model.SafeThreadProjectLoader.Instance.CustomizeProjectInstance += Project_CustomizeProjectInstance;
            Fentania.BC.Numerators.NumeratorManager.Instance.PersistenceProvider = new Fentania.BC.Numerators.DC.DCNumeratorPersistenceProvider();
        }

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters)
        {
            base.AddGeneratorUpdaters(updaters);
            // Contributes the unique-Code rules for classifiers during model generation.
            updaters.Add(new Model.RulesNodeGeneratorUpdater());
        }

        public override System.Collections.Generic.IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // One updater per call, handed the database's version.
            return new ModuleUpdater[] { new Updater(objectSpace, versionFromDB) };
        }

        private void Project_CustomizeProjectInstance(object sender, System.EventArgs e)
        {
            // Direct cast: a Model that isn't a ModelApplicationBase throws InvalidCastException
            // here.
            Fentania.BC.Project.Instance.ApplicationModel = (DevExpress.ExpressApp.Model.Core.ModelApplicationBase)Fentania.BC.Project.Instance.XafApplication.Model;
            // From now on every model change copies the new model into the project again.
            Fentania.BC.Project.Instance.XafApplication.ModelChanged += application_ModelChanged;
        }

        private void application_ModelChanged(object sender, System.EventArgs e)
        {
            Fentania.BC.Project.Instance.ApplicationModel = (DevExpress.ExpressApp.Model.Core.ModelApplicationBase)Fentania.BC.Project.Instance.XafApplication.Model;
        }


        /// <summary>
        /// Joins the order numerator; when the database is compatible, sets the managed-operations
        /// expiry value to 10 and commits. An incompatible database is left untouched.
        /// </summary>
        private static void Application_SetupComplete(object sender, System.EventArgs e)
        {
            XafApplication application = sender as XafApplication;
            if (application == null)
                return;
            // Orders are numbered by OrderNumerator when they are saved; the numerators module
            // has made the model's numerators and links again by now.
            OrderNumerator numerator = new OrderNumerator(null);
            Fentania.BC.Numerators.NumeratorManager.Instance.AddNumerator(numerator);
            // The link binds the numerator to Order's Number member, the same member IOrderLogic's
            // index methods check for.
            Fentania.BC.Numerators.NumeratorManager.Instance.AddLink(new Fentania.BC.Numerators.NumeratorLink(numerator, typeof(Documents.Order), "Number"));
            if (Fentania.Utils.DatabaseHelper.IsDatabaseCompatible(application))
            {
                // The object space is disposed when the block ends, whether or not the commit
                // succeeds.
                using (var os = application.CreateObjectSpace())
                {
                    Fentania.ManagedOperations.OperationManager.SetManagedOperationsTimeExpired(os, 10);
                    os.CommitChanges();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// XAF loads each module listed in RequiredModuleTypes along with this one.
        /// </summary>
        private void InitializeComponent()
        {
			RequiredModuleTypes.Add(typeof(Fentania.BC.Numerators.FentaniaBCNumeratorsModule));
			RequiredModuleTypes.Add(typeof(FentaniaModule));
			RequiredModuleTypes.Add(typeof(Fentania.Arms.FentaniaArmsModule));
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.CloneObject.CloneObjectModule));
			RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.FentaniaManagedOperationsModule));
			RequiredModuleTypes.Add(typeof(Fentania.Security.FentaniaSecurityModule));
			RequiredModuleTypes.Add(typeof(Fentania.BC.Versioning.FentaniaBCVersioningModule));
			RequiredModuleTypes.Add(typeof(Fentania.Editors.FentaniaEditorsModule));
			RequiredModuleTypes.Add(typeof(Fentania.Filters.FentaniaFiltersModule));
            RequiredModuleTypes.Add(typeof(Fentania.BC.Model.FentaniaBCModelModule));
            RequiredModuleTypes.Add(typeof(Fentania.Workplace.FentaniaWorkplaceModule));
            
RequiredModuleTypes.Add(typeof(Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule));
        }
    }
}
