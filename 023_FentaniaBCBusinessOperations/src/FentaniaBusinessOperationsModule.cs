/*
 * Registers the business operations module with XAF. The designer setup declares the model and
 * managed operations modules as required. Setup creates the shared BusinessOperationManager for
 * the application and hooks collection-source creation. The model is extended with business
 * operation settings, and the module supplies no database updaters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using System.Drawing;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.TreeList;
using Fentania.BC.Model;
using Fentania.BC.Utils;
using DevExpress.Utils;
using Fentania.BC.BusinessOperations.Dialog;
using Fentania.BC.BusinessOperations.Dialog.MessageBox;

namespace Fentania.BC.BusinessOperations {
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaBusinessOperationsModule), "Bitmaps256.BC_BusinessOperations.ico")]
    public sealed class FentaniaBusinessOperationsModule : ModuleBase {
        private IContainer components;

        #region Class Methods

    #region Private

            /// <summary>
            /// Only TreeListBusinessOperations gets the custom collection source; for every other
            /// type e.CollectionSource is left unchanged, so the default source applies.
            /// </summary>
            void application_CreateCustomCollectionSource(object sender, CreateCustomCollectionSourceEventArgs e) {
                if(e.ObjectType == typeof(TreeListBusinessOperations)) {
                    e.CollectionSource = new TreeListBusinessOperationsCollectionSource(e.ObjectSpace, e.ObjectType, e.Mode);
                }
            }
        #endregion

            #endregion


        public FentaniaBusinessOperationsModule() {
            InitializeComponent();
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Static lookups such as BusinessOperationBase.GetModelNode read
            // BusinessOperationManager.Instance, so they depend on this assignment having run.
            BusinessOperationManager.SetInstance(new BusinessOperationManager(application));
            application.CreateCustomCollectionSource += 
                new EventHandler<CreateCustomCollectionSourceEventArgs>(application_CreateCustomCollectionSource);
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // With no updaters, this module makes no schema or data changes when the database
            // version changes.
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Adds the business operations settings to the IModelFentaniaBC model node.
            extenders.Add<IModelFentaniaBC, IModelBusinessOperationsBC>();
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            // The BusinessOperations node extends the BC node of the BC model module and is read from its
            // project; operations run as managed operations.
            RequiredModuleTypes.Add(typeof(FentaniaBCModelModule));
            RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.FentaniaManagedOperationsModule));
        }
    }
}
