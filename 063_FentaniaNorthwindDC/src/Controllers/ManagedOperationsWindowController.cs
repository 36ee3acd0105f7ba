/*
 * Starts background ManagedOperation processes from main-window menu actions; each handler wraps
 * an Operation1, OperationWithErrors or OperationWithException instance in a process and calls
 * Start. Several actions share one handler, which picks a local or global zone by comparing the
 * sending action's Id with the local action's Id. The parameterised operation takes two calls:
 * CustomizePopupWindowParams creates the Operation1 and shows it in an editable detail view, then
 * Execute builds the process from that same object. The customize handler must therefore set the
 * field before Execute reads it.
 */
using System;
using DevExpress.ExpressApp;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Operations;

namespace Fentania.Northwind.DC.Controllers
{
    public partial class ManagedOperationsWindowController : DevExpress.ExpressApp.WindowController
	{
		/// <summary>
		/// Set by the popup customize handler and read by the popup execute handler; it stays null
		/// until the popup has been opened once.
		/// </summary>
		private Fentania.Northwind.DC.Operations.Operation1 operation;

        public ManagedOperationsWindowController()
        {
            // InitializeComponent creates the components container and every action in it, so it
            // has to run before RegisterActions receives that container; until then components is
            // still null.
            InitializeComponent();
            RegisterActions(components);
        }


        private void popupWindowShowAction1_CustomizePopupWindowParams(object sender, DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs e) {
            operation = new Operation1(Application);
            // The view gets its own new in-memory object space and shows the Operation1 object
            // just created and stored in the field.
            e.View = Application.CreateDetailView(DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew(), operation);
            // Edit mode is forced so the operation's properties can be changed before the accept
            // button is pressed; views without ISupportViewEditMode are left as they are.
            if (e.View is DevExpress.ExpressApp.Editors.ISupportViewEditMode) {                
                ( e.View as DevExpress.ExpressApp.Editors.ISupportViewEditMode ).ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
            }                    
        }

        private void popupWindowShowAction1_Execute(object sender, DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventArgs e) {
            // The lambda uses a local copy of the operation field. Opening the popup again replaces
            // the field, but a process that is still running keeps its own parameter object.
            var currentOperation = operation;
            // Count is read only here, after the popup was accepted, so it reflects the object as
            // the detail view left it; no ZoneType is set for this process.
            var process = new ManagedOperation(Application) {
                Name = "Глобальный процесс 1",
                ProcessCode = (item) => currentOperation.Stage1(item),
                TotalStep = currentOperation.Count
            };
            process.Start();

        }

        private void ASyncSimple_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            var operation = new Operation1(Application);
            // Both the local and the global simple action land here; an Id of "ASyncLocalSimple"
            // gives Local, and any other sender Id, such as "ASyncGlobalSimple", gives Global.
            var process = new ManagedOperation(Application) {
                Name = "Простой процесс",
                ProcessCode = operation.Stage1,
                ZoneType = ( sender as DevExpress.ExpressApp.Actions.ActionBase ).Id == "ASyncLocalSimple" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,                
                TotalStep = operation.Count
            };
            process.Start();
        }

        private void ASyncSub_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            var operation = new Operation1(Application);
            var process = new ManagedOperation(Application) {
                Name = "Процесс с подпроцессами",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = (sender as DevExpress.ExpressApp.Actions.ActionBase).Id == "ASyncLocalSub" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
            };
            // All five subprocesses call Stage1 on the single Operation1 created above, and each
            // gets operation.Count as its step total.
            process.CreateSubProcess("Подпроцесс 1", (item) => operation.Stage1(item), operation.Count, null);
            process.CreateSubProcess("Подпроцесс 2", (item) => operation.Stage1(item), operation.Count, null);
            process.CreateSubProcess("Подпроцесс 3", (item) => operation.Stage1(item), operation.Count, null);
            process.CreateSubProcess("Подпроцесс 4", (item) => operation.Stage1(item), operation.Count, null);
            process.CreateSubProcess("Подпроцесс 5", (item) => operation.Stage1(item), operation.Count, null);
            process.Start();
        }

        private void ASyncUnique_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            try {
                var operation = new Operation1(Application);
                // Both the local and the global unique action pass this same fixed Guid to the
                // ManagedOperation constructor.
                Guid uniqueID = new Guid("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD");

                var process = new ManagedOperation(Application, uniqueID) {
                    Name = "Уникальный процесс с подпроцессами",
                    ZoneType = (sender as DevExpress.ExpressApp.Actions.ActionBase).Id == "ASyncLocalUnique" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                };

                process.CreateSubProcess("Подпроцесс 1", (item) => operation.Stage1(item), operation.Count, null);
                process.CreateSubProcess("Подпроцесс 2", (item) => operation.Stage1(item), operation.Count, null);
                process.CreateSubProcess("Подпроцесс 3", (item) => operation.Stage1(item), operation.Count, null);
                process.CreateSubProcess("Подпроцесс 4", (item) => operation.Stage1(item), operation.Count, null);
                process.CreateSubProcess("Подпроцесс 5", (item) => operation.Stage1(item), operation.Count, null);
                process.Start();
            }
            catch ( Fentania.ManagedOperations.DuplicateManagedOperationIdException ex ) {                
                // A DuplicateManagedOperationIdException is rethrown as a UserFriendlyException
                // that carries the original exception; any other exception passes through
                // unchanged.
                throw new UserFriendlyException(ex);
            }
        }

        private void ASyncGlobalWithErrors_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            var operation = new OperationWithErrors();
            // Unlike the simple and popup processes, no TotalStep is given here.
            var process = new ManagedOperation(Application) {
                Name = "Процесс с ошибками",
                ProcessCode = operation.Stage1,
                ZoneType = ( sender as DevExpress.ExpressApp.Actions.ActionBase ).Id == "ASyncLocalWithErrors" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,                
            };
            process.Start();
        }

        private void ASyncGlobalWithExceptions_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            var operation = new OperationWithException();
            var process = new ManagedOperation(Application) {
                Name = "Процесс с исключениями",
                ProcessCode = operation.Stage1,
                ZoneType = ( sender as DevExpress.ExpressApp.Actions.ActionBase ).Id == "ASyncLocalWithExceptions" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
            };
            process.Start();
        }
        private void ASyncGlobalSubWithExceptions_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            var operation = new OperationWithException();
            var process = new ManagedOperation(Application) {
                Name = "Процесс с подпроцессами с исключениями",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = ( sender as DevExpress.ExpressApp.Actions.ActionBase ).Id == "ASyncLocalSubWithExceptions" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
            };
            // Only two subprocesses here, both sharing the one OperationWithException instance and
            // taking its Count as their step total.
            process.CreateSubProcess("Подпроцесс 1", (item) => operation.Stage1(item), operation.Count, null);
            process.CreateSubProcess("Подпроцесс 2", (item) => operation.Stage1(item), operation.Count, null);
            process.Start();
        }
    }
}
