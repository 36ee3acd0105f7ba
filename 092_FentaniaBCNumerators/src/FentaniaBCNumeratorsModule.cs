/*
 * An XAF module that connects the numerator subsystem to the application. Setup hands the
 * application to the shared NumeratorManager and subscribes to the project-loaded event, which
 * later triggers numerator initialization. It also adds the manager to the module updater's object
 * space factories and registers the numerator value and missing number entities.
 * ExtendModelInterfaces adds numerator nodes to the BC model and to class nodes, and
 * GetModuleUpdaters supplies the Updater.
 */
using System;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Model;
using Fentania.BC.Numerators.DC;
using Fentania.BC.Model;
using Fentania.Base;

namespace Fentania.BC.Numerators
{
    [ToolboxBitmap(typeof (FentaniaBCNumeratorsModule), "Bitmaps256.RXFNumerator.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCNumeratorsModule : ModuleBase
    {
        /// <summary>
        /// Namespace under which both numerator entities are registered in Setup.
        /// </summary>
        public const String EntityNamespace = "BC";

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor, so the dependencies are listed before XAF processes the
        /// module.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCModelModule));
        }

        public FentaniaBCNumeratorsModule()
        {
            InitializeComponent();
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);

            // The manager receives the application here, while InitializeNumerators runs only
            // later, from the ProjectLoaded handler.
            NumeratorManager.Instance.Setup(application);

            SafeThreadProjectLoader.Instance.ProjectLoaded += Project_ProjectLoaded;

            FentaniaModuleUpdater.CollectObjectSpaceFactories += new EventHandler<CollectObjectSpaceFactoriesEventArgs>(FentaniaModuleUpdaterOnCollectObjectSpaceFactories);

            XafTypesInfo.Instance.RegisterEntity<IDCNumeratorValue>(EntityNamespace, false, null);
            XafTypesInfo.Instance.RegisterEntity<IDCMissingNumber>(EntityNamespace, false, null);
        }

        public override System.Collections.Generic.IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            return new ModuleUpdater[] { new Updater(objectSpace, versionFromDB) };
        }

        private void FentaniaModuleUpdaterOnCollectObjectSpaceFactories(object sender, CollectObjectSpaceFactoriesEventArgs e)
        {
            // The manager itself serves as an object space factory during database updates.
            e.Factories.Add(NumeratorManager.Instance);
        }

        private void Project_ProjectLoaded(object sender, EventArgs e)
        {
            NumeratorManager.Instance.InitializeNumerators();
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);
            // This extension is what makes the cast in Extensions.Numerators() succeed.
            extenders.Add<IModelFentaniaBC, Model.IModelBCNumerators>();
            extenders.Add<IModelClass, Model.IModelClassNumeratorsNode>();
        }
    }
}
