/*
 * Starts background ManagedOperation runs from the main window's actions, with the actions and
 * their handler bindings set up in InitializeComponent. Each Local and Global pair shares one
 * handler, and the handler picks the zone by comparing the sender's Id with the Local action's Id.
 * Any other Id gives Global. The popup action works in two calls. CustomizePopupWindowParams
 * builds an Operation1 and shows it for editing. Execute then starts a process over that same
 * object, so the operation field carries state between the two calls.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.ManagedOperations;
using Fentania.Northwind.Operations;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Northwind.Controllers
{
    /// <summary>
    /// For more information about using WindowController, see the topic at http://www.devexpress.com/Help/?document=express/CustomizingControllers.chm.
    /// </summary>
    public partial class ManagedOperationsWindowController : WindowController
    {
        /// <summary>
        /// Written by the popup's customize handler and read by its Execute handler. It stays null
        /// until the popup has been shown once.
        /// </summary>
        private Operation1 operation;
        public ManagedOperationsWindowController()
        {
            InitializeComponent();
            // Registers the actions that InitializeComponent placed in components, so it must run
            // after that call.
            RegisterActions(components);
        }

        private void popupWindowShowAction1_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            // A fresh Operation1 is created each time the popup opens, replacing the one from any
            // earlier opening.
            operation = new Operation1(Application);
            // The detail view is bound to a new in-memory object space, so the edited Operation1
            // lives only in memory.
            e.View = Application.CreateDetailView(ObjectSpaceInMemory.CreateNew(), operation);
            // Views that support edit modes are switched to Edit, so the Operation1 fields can be
            // changed before Start is pressed.
            if (e.View is ISupportViewEditMode) ((e.View as ISupportViewEditMode)).ViewEditMode = ViewEditMode.Edit;
        }

        private void popupWindowShowAction1_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            ManagedOperation process = new ManagedOperation(Application);
            process.Name = "Глобальный процесс 1";
            // The lambda uses a local copy taken here, so it keeps the Operation1 this popup
            // created even if the popup is opened again while the process runs.
            var currentOperation = operation;
            process.ProcessCode = item => currentOperation.Stage1(item);
            // Count is read here, after the popup closes, so it reflects whatever was entered in
            // the detail view.
            process.TotalStep = currentOperation.Count;
            process.Start();
        }

        /// <summary>
        /// Serves ASyncLocalSimple and ASyncGlobalSimple. A run of ASyncGlobalSimple takes the
        /// Global branch because its Id differs from "ASyncLocalSimple".
        /// </summary>
        private void ASyncSimple_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation1 = new Operation1(Application);
            var process = new ManagedOperation(Application)
            {
                Name = "Простой процесс",
                ProcessCode = operation1.Stage1,
                ZoneType = (sender as ActionBase).Id == "ASyncLocalSimple" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                TotalStep = operation1.Count
            };
            process.Start();
        }
        /// <summary>
        /// Serves both Sub actions. All eight subprocesses share one Operation1 instance and its
        /// Count, and no ProcessCode is set on the parent.
        /// </summary>
        private void ASyncSub_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation1 = new Operation1(Application);
            var process = new ManagedOperation(Application)
            {
                Name = "Процесс с подпроцессами",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = (sender as ActionBase).Id == "ASyncLocalSub" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global
            };
            process.CreateSubProcess("Подпроцесс 1", operation1.Stage1, operation1.Count);
            process.CreateSubProcess("Подпроцесс 2", operation1.Stage1, operation1.Count);
            process.CreateSubProcess("Подпроцесс 3", operation1.Stage1, operation1.Count);
            process.CreateSubProcess("Подпроцесс 4", operation1.Stage1, operation1.Count);
            process.CreateSubProcess("Подпроцесс 5", operation1.Stage1, operation1.Count);
            // This overload takes an extra trailing index argument. The subprocesses before it
            // omit that argument.
            process.CreateSubProcess("Подпроцесс с индексом 92", operation1.Stage1, operation1.Count, 92);
            process.CreateSubProcess("Подпроцесс с индексом 789", operation1.Stage1, operation1.Count, 789);
            process.CreateSubProcess("Подпроцесс c индексом, равным количеству подпроцессов", operation1.Stage1, operation1.Count);
            process.Start();
        }
        private void ASyncUnique_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Both Unique actions use the same fixed Guid. A second start from either one, while
            // the first is known under that id, ends in DuplicateManagedOperationIdException.
            try
            {
                var operation1 = new Operation1(Application) { Timeout = 30 };
                var uniqueId = new Guid("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD");
                var process = new ManagedOperation(Application, uniqueId)
                {
                    Name = "Уникальный процесс с подпроцессами",
                    ZoneType = (sender as ActionBase).Id == "ASyncLocalUnique" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                    CheckInterval = 3
                };
                process.CreateSubProcess("Подпроцесс 1", operation1.Stage1, operation1.Count);
                process.CreateSubProcess("Подпроцесс 2", operation1.Stage1, operation1.Count);
                process.CreateSubProcess("Подпроцесс 3", operation1.Stage1, operation1.Count);
                process.CreateSubProcess("Подпроцесс 4", operation1.Stage1, operation1.Count);
                process.CreateSubProcess("Подпроцесс 5", operation1.Stage1, operation1.Count);
                process.Start();
            }
            catch (DuplicateManagedOperationIdException ex)
            {
                // Wrapping the exception in UserFriendlyException lets the framework report it to
                // the user as a message rather than as an unhandled error.
                throw new UserFriendlyException(ex);
            }
        }

        /// <summary>
        /// Serves both WithErrors actions. OperationWithErrors takes no Application, and unlike the
        /// simple case no TotalStep is set.
        /// </summary>
        private void ASyncGlobalWithErrors_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation1 = new OperationWithErrors();
            var process = new ManagedOperation(Application)
            {
                Name = "Процесс с ошибками",
                ProcessCode = operation1.Stage1,
                ZoneType = (sender as ActionBase).Id == "ASyncLocalWithErrors" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global
            };
            process.Start();
        }

        /// <summary>
        /// Serves both WithExceptions actions. It follows the same pattern as the errors handler,
        /// with OperationWithException as the process code.
        /// </summary>
        private void ASyncGlobalWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation1 = new OperationWithException();
            var process = new ManagedOperation(Application)
            {
                Name = "Процесс с исключениями",
                ProcessCode = operation1.Stage1,
                ZoneType = (sender as ActionBase).Id == "ASyncLocalWithExceptions" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global
            };
            process.Start();
        }

        /// <summary>
        /// Serves both SubWithExceptions actions. The two subprocesses share one
        /// OperationWithException, and their trace goes to the parent via CopyToParent.
        /// </summary>
        private void ASyncGlobalSubWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation1 = new OperationWithException();
            var process = new ManagedOperation(Application)
            {
                Name = "Процесс с подпроцессами с исключениями",
                TracingStrategy = TracingStrategy.CopyToParent,
                ZoneType = (sender as ActionBase).Id == "ASyncLocalSubWithExceptions" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global
            };
            process.CreateSubProcess("Подпроцесс 1", operation1.Stage1, operation1.Count);
            process.CreateSubProcess("Подпроцесс 2", operation1.Stage1, operation1.Count);
            process.Start();
        }
    }
}
