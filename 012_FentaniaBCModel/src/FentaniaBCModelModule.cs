/*
 * Registers the BC model extensions with an XAF application. It makes FentaniaModule a required
 * module, adds IModelBCApplication members to the application model node and IModelFentaniaBC
 * members to the Fentania node, and adds two node generator updaters. Once application setup
 * completes, it passes the application to the SafeThreadProjectLoader singleton.
 */
#region Usings

using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;
using Fentania.BC.Model.Utils;

#endregion

namespace Fentania.BC.Model
{
    [ToolboxTabName("Fentania 14.1: Modules")]

    public sealed class FentaniaBCModelModule : ModuleBase
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds FentaniaModule to the required modules, so XAF includes it whenever this module is
        /// used.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
        }

        public FentaniaBCModelModule()
        {
            InitializeComponent();
        }

        protected override ModuleTypeList GetRequiredModuleTypesCore()
        {
            // Returned unchanged; the FentaniaModule requirement already comes from
            // RequiredModuleTypes in InitializeComponent.
            ModuleTypeList list = base.GetRequiredModuleTypesCore();

            return list;
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            extenders.Add<IModelApplication, IModelBCApplication>();
            extenders.Add<Fentania.Model.IModelFentania, IModelFentaniaBC>();
        }

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters)
        {
            updaters.Add(new IModelBCNodesGeneratorUpdater());
            updaters.Add(new Fentania.BC.Model.NodeGenerators.IModelLocalizationNodesGeneratorUpdater());
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);

            application.SetupComplete += application_SetupComplete;

            application.CreateCustomUserModelDifferenceStore += application_CreateCustomUserModelDifferenceStore;
            application.CreateCustomModelDifferenceStore += application_CreateCustomModelDifferenceStore;
        }


        void application_CreateCustomModelDifferenceStore(object sender, CreateCustomModelDifferenceStoreEventArgs e)
        {
        }

        void application_CreateCustomUserModelDifferenceStore(object sender, CreateCustomModelDifferenceStoreEventArgs e)
        {
        }

        private void application_SetupComplete(object sender, EventArgs e)
        {
            // The sender is the application that finished setup. LoadProject with its default
            // delay only binds the application here, so the project itself is built on the first
            // read of ProjectInstance.
            SafeThreadProjectLoader.Instance.LoadProject((XafApplication)sender);
        }

    }
}
