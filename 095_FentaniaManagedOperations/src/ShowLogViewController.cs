/*
 * Adds a Show Log action to the ManagedOperationStorage detail view that opens the operation's log
 * storage in a modal popup with only an accept button. The operation is looked up in a new
 * application object space and, if it is absent there, in an in-memory space over
 * ManagedOperation.LocalData. In either space, a missing LogStorage of its own falls back to the
 * parent process's log storage.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.ManagedOperations {
    public partial class ShowLogViewController : ViewController {
        public ShowLogViewController() {
            InitializeComponent();
            RegisterActions(components);
            TargetViewId = "ManagedOperationStorage_DetailView";
        }
        private void ShowLogAction_Execute(object sender, SimpleActionExecuteEventArgs e) {

            IObjectSpace os = Application.CreateObjectSpace();
            var mOperation= os.GetObject<ManagedOperationStorage>((View.CurrentObject as ManagedOperationStorage));
            DialogController dc = Application.CreateController<DialogController>();
            dc.CancelAction.Active["Active"] = false;

            // Null means the operation is not in the persistent store, so that space is dropped
            // and the local in-memory data is searched instead.
            if(mOperation == null) {

                os.Dispose();
                os = ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData);
                mOperation = os.GetObject<ManagedOperationStorage>((View.CurrentObject as ManagedOperationStorage));
                LogStorage logStorage = os.GetObject(mOperation.LogStorage);
                ShowViewParameters parameters = new ShowViewParameters();
                DetailView dv;
                // Without its own log storage, the operation shows its parent process's log; this
                // reads ParentProcess and expects it to be set.
                if(logStorage == null) {
                    LogStorage parentLogStorage = mOperation.ParentProcess.LogStorage;
                    dv = Application.CreateDetailView(os, parentLogStorage);
                }
                else {
                    dv = Application.CreateDetailView(os, logStorage);
                }
                parameters.CreatedView = dv;
                parameters.TargetWindow = TargetWindow.NewModalWindow;
                parameters.Context = TemplateContext.PopupWindow;
                parameters.Controllers.Add(dc);
                Application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
                return;
            }

            ShowViewParameters parametersLS = new ShowViewParameters();
            var logS = os.GetObject(mOperation.LogStorage);
            DetailView dvLS;
            // Uses the same fallback to the parent process's log as the in-memory path.
            if(logS == null) {
                dvLS = Application.CreateDetailView(os, mOperation.ParentProcess.LogStorage);
            }
            else {
                dvLS = Application.CreateDetailView(os, logS);
            }
            parametersLS.CreatedView = dvLS;
            parametersLS.TargetWindow = TargetWindow.NewModalWindow;
            parametersLS.Context = TemplateContext.PopupWindow;
            parametersLS.Controllers.Add(dc);
            Application.ShowViewStrategy.ShowView(parametersLS, new ShowViewSource(null, null));
        }
    }
}
