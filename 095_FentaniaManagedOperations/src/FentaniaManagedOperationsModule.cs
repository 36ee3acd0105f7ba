/*
 * Registers the managed-operations module with the XAF application: it supplies a localizer,
 * extends the application model with managed-delete nodes and declares a dependency on the base
 * Fentania module. During Setup it assigns the static helper type and subscribes to two
 * application events. Those events bracket each application's entry in the shared
 * ManagedOperation.MOList dictionary. SetupComplete creates an empty operation list for the
 * application, and Disposed removes it. Both handlers lock on that dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using Fentania.ManagedOperations.Model;
using Fentania.ManagedOperations.Localization;
using System.Drawing;
using Fentania.Utils;
using DevExpress.Utils;

namespace Fentania.ManagedOperations {
    [ToolboxBitmap(typeof(FentaniaManagedOperationsModule), "Bitmaps256.ManagedOperations.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaManagedOperationsModule : ModuleBase {
        private IContainer components;
        /// <summary>
        /// XAF uses the returned types to pick up the module's localizable resources; only
        /// ManagedOperationXafLocalizer is exposed.
        /// </summary>
        public override ICollection<Type> GetXafResourceLocalizerTypes() {
            return new Type[] { typeof(ManagedOperationXafLocalizer) };
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // HelperType is assigned through the class name, so it is shared state; every
            // application that runs Setup writes the same value.
            SyncManagedOperationHelper.HelperType = typeof(SyncManagedOperationHelper);
            // The two subscriptions are a pair: the list for an application exists from the end of
            // its setup until it is disposed.
            application.SetupComplete += new EventHandler<EventArgs>(application_SetupComplete);
            application.Disposed += new EventHandler(application_Disposed);

        }

        void application_Disposed(object sender, EventArgs e) {
            var app = sender as XafApplication;
            if (app == null) return;
            // MOList is one dictionary shared by all applications, so lookups and removals are
            // serialized by locking the dictionary itself.
            lock (ManagedOperation.MOList) {
                // The ContainsKey guard makes disposal of an application without a list a no-op.
                if (ManagedOperation.MOList.ContainsKey(app)) {
                    ManagedOperation.MOList.Remove(app);
                }
            }
        }

        void application_SetupComplete(object sender, EventArgs e) {
            var app = sender as XafApplication;
            if (app == null) return;
            lock (ManagedOperation.MOList) {
                // If SetupComplete fires again for the same application, the existing list and its
                // operations are kept rather than replaced.
                if (!ManagedOperation.MOList.ContainsKey(app)) {
                    ManagedOperation.MOList[app] = new List<ManagedOperation>();
                }
            }
        }
        public override void ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Each line adds a managed-delete interface to a model node type: list views, classes
            // and the application options node.
            extenders.Add<IModelListView, IModelListViewManagedDelete>();
            extenders.Add<IModelClass, IModelClassManagedDelete>();
            extenders.Add<IModelOptions, IModelManagedDeleteOptionsNode>();
        }
        public FentaniaManagedOperationsModule() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adding FentaniaModule here makes XAF load that module before this one.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(Fentania.FentaniaModule));
        }
    }
}
