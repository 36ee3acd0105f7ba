/*
 * Opens a clicked trace item of the LogStorage_OperationTraceItems_ListView view in a modal popup
 * instead of using the default list processing. Activation subscribes to the list processing
 * controller's event, and deactivation unsubscribes. The handler marks the event handled and
 * builds the popup, first from a new application object space and, when the item is not found
 * there, from an in-memory space over ManagedOperation.LocalData.
 */
using System.ComponentModel;
using System.Timers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using Fentania.ManagedOperations.Localization;
using Fentania.Utils;


namespace Fentania.ManagedOperations {
    public partial class ProcessSelectedOperationTraceItemListViewController : ViewController {
        DevExpress.ExpressApp.SystemModule.ListViewProcessCurrentObjectController _processController;

        public ProcessSelectedOperationTraceItemListViewController() {
            _components = new System.ComponentModel.Container();
            RegisterActions(_components);
            // Restricts activation to that single list view id.
            TargetViewId = "LogStorage_OperationTraceItems_ListView";
        }

        #region Override
        protected override void OnActivated() {
            base.OnActivated();
            _processController = Frame.GetController<DevExpress.ExpressApp.SystemModule.ListViewProcessCurrentObjectController>();
            if(_processController == null)
                return;
            _processController.CustomProcessSelectedItem += ProcessControllerOnCustomProcessSelectedItem;
        }
        #endregion
        private void ProcessControllerOnCustomProcessSelectedItem(object sender, DevExpress.ExpressApp.SystemModule.CustomProcessListViewSelectedItemEventArgs e) {
            // Handled is set before the view is built so that the default processing never opens
            // its own view.
            e.Handled = true;
            ShowDetailView();
        }

        private void ShowDetailView() {
            IObjectSpace os = Application.CreateObjectSpace();;
            // Uses the first selected row, so at least one row must be selected.
            var mTraceItem = os.GetObject((View.SelectedObjects[0] as OperationTraceItem));
            DialogController dc = Application.CreateController<DialogController>();
            // The dialog keeps only its accept button.
            dc.CancelAction.Active["Active"] = false;

            // A null result means the item is not in the persistent store. That space is disposed
            // and the item is looked up in the in-memory local data, and both paths then show the
            // same kind of modal popup window.
            if(mTraceItem == null) {

                os.Dispose();
                os = ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData);
                mTraceItem = os.GetObject((View.SelectedObjects[0] as OperationTraceItem));
                ShowViewParameters parameters = new ShowViewParameters();
                DetailView dv = Application.CreateDetailView(os, mTraceItem);
                parameters.CreatedView = dv;
                parameters.TargetWindow = TargetWindow.NewModalWindow;
                parameters.Context = TemplateContext.PopupWindow;
                parameters.Controllers.Add(dc);
                Application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
                return;
            }
            ShowViewParameters parametersLS = new ShowViewParameters();

            DetailView dvls = Application.CreateDetailView(os, mTraceItem);
            parametersLS.CreatedView = dvls;
            parametersLS.TargetWindow = TargetWindow.NewModalWindow;
            parametersLS.Context = TemplateContext.PopupWindow;
            parametersLS.Controllers.Add(dc);
            Application.ShowViewStrategy.ShowView(parametersLS, new ShowViewSource(null, null));
        }

        #region Override
        protected override void OnDeactivated() {
            if(_processController != null)
                _processController.CustomProcessSelectedItem -= ProcessControllerOnCustomProcessSelectedItem;
            base.OnDeactivated();
        }
        #endregion
    }
}
