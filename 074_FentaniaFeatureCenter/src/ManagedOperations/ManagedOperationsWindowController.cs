/*
 * Builds and starts background managed operations from this controller's actions. Each handler
 * creates a fresh work object, hands its Stage1 method to a ManagedOperation, sets a name, an
 * optional step count and a zone, then calls Start. The local and global actions wired in
 * InitializeComponent share one handler per scenario, and the handler compares the firing action's
 * Id with the local action's Id to pick the zone. The popup action runs in two steps:
 * CustomizePopupWindowParams creates and shows the parameter object, and Execute then runs the
 * operation over that same object.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.ManagedOperations;
using DevExpress.ExpressApp.Editors;

namespace Fentania.FeatureCenter.ManagedOperations
{
    public partial class ManagedOperationsWindowController : ViewController
    {
        /// <summary>
        /// Parameter object shared by the popup's two handlers. It stays null until
        /// CustomizePopupWindowParams runs, so Execute relies on that call coming first.
        /// </summary>
        private Operations.Operation1 operation;

        public ManagedOperationsWindowController()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because that is where components is created and
            // filled with the actions.
            RegisterActions(components);
        }

        private void popupWindowShowAction1_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            operation = new Operations.Operation1(Application);
            // The parameter object gets a new in-memory object space, and the view is switched to
            // edit mode so its values can be changed before Start is pressed.
            e.View = Application.CreateDetailView(DevExpress.ExpressApp.ObjectSpaceInMemory.CreateNew(), operation);
            ((DetailView)e.View).ViewEditMode = ViewEditMode.Edit;
        }

        private void popupWindowShowAction1_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            // Copying the field into a local lets the lambda keep this instance even if a later
            // popup replaces the field before the work runs.
            var currentOperation = operation;
            var oper = new ManagedOperation(Application)
            {
                Name = "Глобальный процесс 1",
                ProcessCode =  item => currentOperation.Stage1(item) ,
                TotalStep = currentOperation.Count,
            };
            // Unlike the other handlers, this one leaves ZoneType unset, so the popup operation
            // keeps the ManagedOperation default.
            oper.Start();
        }

        /// <summary>
        /// Shared by the local and global "simple" actions; the sender's action Id picks the zone,
        /// and any other Id falls through to the global zone.
        /// </summary>
        private void ASyncSimple_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.Operation1(Application);
            var current = new ManagedOperation(Application)
            {
                Name = "Простой процесс",
                ProcessCode = operation.Stage1,
                ZoneType = e.Action.Id == ASyncLocalSimple.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                TotalStep = operation.Count,
            };
            current.Start();
        }

        private void ASyncSub_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.Operation1(Application);
            // The parent gets no ProcessCode or TotalStep of its own. Its work comes only from the
            // five sub-processes, which all call Stage1 on the same Operation1 instance and each
            // use its Count as their step total.
            var curretn = new ManagedOperation(Application)
            {
                Name = "Процесс с подпроцессами",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = e.Action.Id == ASyncLocalSub.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,

            };
            curretn.CreateSubProcess("Подпроцесс 1", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 2", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 3", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 4", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 5", operation.Stage1, operation.Count);
            curretn.Start();
        }

        private void ASyncUnique_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.Operation1(Application);

            // The key is a constant, so the local and global unique actions, which share this
            // handler, pass the same key. Unlike ASyncSub_Execute, this handler leaves
            // TracingStrategy unset.
            var uniqKey = new Guid("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD");
            var curretn = new ManagedOperation(Application, uniqKey)
            {
                Name = "Уникальный процесс с подпроцессами",
                ZoneType = e.Action.Id == ASyncLocalUnique.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global
            };
            curretn.CreateSubProcess("Подпроцесс 1", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 2", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 3", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 4", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 5", operation.Stage1, operation.Count);
            curretn.Start();
        }
        private void ASyncGlobalWithErrors_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // No TotalStep is set here or in the exception scenarios. OperationWithErrors is also
            // built without Application, unlike Operation1.
            var operation = new Operations.OperationWithErrors();
            var curretn = new ManagedOperation(Application)
            {
                Name = "Процесс с ошибками",
                ProcessCode = operation.Stage1,
                ZoneType = e.Action.Id == ASyncLocalWithErrors.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
            };
            curretn.Start();
        }

        private void ASyncGlobalWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.OperationWithException();
            var curretn = new ManagedOperation(Application)
            {
                Name = "Процесс с исключениями",
                ProcessCode = operation.Stage1,
                ZoneType = e.Action.Id == ASyncLocalWithExceptions.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
            };
            curretn.Start();
        }

        private void ASyncGlobalSubWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Both sub-processes share one OperationWithException instance, and the parent uses
            // CopyToParent as in ASyncSub_Execute.
            var operation = new Operations.OperationWithException();
            var curretn = new ManagedOperation(Application)
            {
                Name = "Процесс с подпроцессами с исключениями",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = e.Action.Id == ASyncLocalSubWithExceptions.Id ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global

            };
            curretn.CreateSubProcess("Подпроцесс 1", operation.Stage1, operation.Count);
            curretn.CreateSubProcess("Подпроцесс 2", operation.Stage1, operation.Count);
            curretn.Start();
        }
    }
}
