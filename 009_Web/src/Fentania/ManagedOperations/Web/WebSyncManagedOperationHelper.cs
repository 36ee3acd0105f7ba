/*
 * Web helper for managed operations; it adds the web dialog controller to the controllers of the
 * progress view it shows.
 */
using System;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.Xpo;

using Fentania.ManagedOperations;

using DevExpress.ExpressApp.Web;

namespace Fentania.ManagedOperations.Web {
    public class WebSyncManagedOperationHelper : SyncManagedOperationHelper {
        public WebSyncManagedOperationHelper(XafApplication application, Guid operationStorageId, ManagedOperationZoneTypes zone)
            : base(application, operationStorageId, zone) {
        }
        public WebSyncManagedOperationHelper(ManagedOperation operation)
            : base(operation) {
        }
        protected override void InitShowViewParametersCore(ShowViewParameters parameters, string detailViewId, bool autoCloseWindow) {
            base.InitShowViewParametersCore(parameters, detailViewId, autoCloseWindow);
            List<Controller> controllers = parameters.Controllers;
            // The base setup runs first. The controller then receives this helper's operation
            // manager, the auto-close flag and the operation, so the dialog tracks the same
            // operation the helper manages.
            controllers.Add(new WebSyncManagedOperationDialogController() {
                OperationManager = (IOperationManager)this.OperationManager,
                AutoCloseWindow = autoCloseWindow,
                Operation = Operation
            });
        }
    }
}
