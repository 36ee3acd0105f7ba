/*
 * Plugs the workplace feature into the XAF module system. It requires the system module and offers
 * the workplace selector popup as a startup action when the manager has created one. It also ties
 * the parameters of the user's model difference store to the current workplace. The constructor
 * subscribes to the user store factory change events of the ModelDifferenceStoreManager singleton,
 * and Dispose removes those subscriptions. On each factory change, the
 * CustomizeModelDifferenceSoreParams handler is detached from the old factory and attached to the
 * new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Security;

namespace Fentania.Workplace {
    [ToolboxBitmap(typeof(FentaniaWorkplaceModule), "Bitmaps256.Workplace.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaWorkplaceModule : ModuleBase {
        IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // The -= works with a freshly created delegate because delegates compare equal by
                // target and method; without it the singleton's events would keep referencing the
                // disposed module.
                ModelDifferenceStoreManager.Instance.BeforeChangeUserModelDifferenceStoreFactory -= new EventHandler<ChangeStoreFactoryEventArgs>(BeforeChangeUserModelDifferenceStoreFactory);
                ModelDifferenceStoreManager.Instance.AfterChangeUserModelDifferenceStoreFactory -= new EventHandler<ChangeStoreFactoryEventArgs>(AfterChangeUserModelDifferenceStoreFactory);
            }
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(SystemModule));
        }

        static FentaniaWorkplaceModule() {
            // Registers the selector's non-persistent object type with the Fentania view layout
            // strategy.
            FentaniaModule.XafViewLayoutStrategyType.Add(typeof(SelectableWorkplace));
        }

        public FentaniaWorkplaceModule() {
            InitializeComponent();
            ModelDifferenceStoreManager.Instance.BeforeChangeUserModelDifferenceStoreFactory += new EventHandler<ChangeStoreFactoryEventArgs>(BeforeChangeUserModelDifferenceStoreFactory);
            ModelDifferenceStoreManager.Instance.AfterChangeUserModelDifferenceStoreFactory += new EventHandler<ChangeStoreFactoryEventArgs>(AfterChangeUserModelDifferenceStoreFactory);
        }

        /// <summary>
        /// Returns no updaters, so this module contributes nothing to database updates.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        public override IList<PopupWindowShowAction> GetStartupActions() {
            IList<PopupWindowShowAction> result = base.GetStartupActions();
            // The manager creates a selector only when OnLoggedOn decides the user must choose; in
            // the other cases the workplace is already applied and no popup is added.
            if (WorkplaceManager.Instance.SelectorWindow != null) {
                result.Add(WorkplaceManager.Instance.SelectorWindow);
            }
            return result;
        }

        /// <summary>
        /// Runs once the factory has been replaced and hooks the new one; the Before handler
        /// unhooks the outgoing factory, so the handler moves with the active factory.
        /// </summary>
        private void AfterChangeUserModelDifferenceStoreFactory(object sender, ChangeStoreFactoryEventArgs e) {
            if (e.StoreFactory != null) {
                e.StoreFactory.CustomizeModelDifferenceSoreParams += new EventHandler<CustomizeModelDifferenceStoreParamsEventArgs>(CustomizeModelDifferenceSoreParams);
            }
        }

        private void BeforeChangeUserModelDifferenceStoreFactory(object sender, ChangeStoreFactoryEventArgs e) {
            if (e.StoreFactory != null) {
                e.StoreFactory.CustomizeModelDifferenceSoreParams -= new EventHandler<CustomizeModelDifferenceStoreParamsEventArgs>(CustomizeModelDifferenceSoreParams);
            }
        }

        /// <summary>
        /// Extends the store parameters' code with the current workplace's role name; nothing is
        /// added before a workplace is set or after log-off clears it.
        /// </summary>
        public void CustomizeModelDifferenceSoreParams(object sender, CustomizeModelDifferenceStoreParamsEventArgs e) {
            if ((WorkplaceManager.Instance != null) && (WorkplaceManager.Instance.CurrentWorkplace != null)) {
                e.ExtendCode(WorkplaceManager.Instance.CurrentWorkplace.RoleName);
            }
        }
    }
}
