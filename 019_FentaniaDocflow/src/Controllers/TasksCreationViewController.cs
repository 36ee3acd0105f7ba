/*
 * Adds a two-item Create Tasks action to docflow task views that opens a wizard dialog. Creation
 * builds a TaskCreationHelper prefilled from the current object and hands the wizard's first page
 * to the framework. ControllerCustomNextStep picks the next page from the chosen creation type,
 * and ControllerAccepting dispatches to one of five creation methods that build, validate and
 * commit the new task or signature. CreateTask copies defaults from the owning task or group,
 * InitializeTask overlays user input, and CheckTask rejects incomplete tasks. While the controller
 * is active, the frame's standard New action is switched off.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;
using Fentania.Model;

namespace Fentania.Docflow.Controllers {

    public partial class TasksCreationViewController : ViewController {
        /// <summary>
        /// Key under which the standard New action is deactivated. OnDeactivated must remove the
        /// entry under the same key, or the New action stays off for the frame.
        /// </summary>
        const string DisableKey = "Can not create tasks";
        IContainer components;
        SingleChoiceAction CreateTasks;
        /// <summary>
        /// Wizard controller of the most recent dialog. Each Creation call replaces it and attaches
        /// the step and accept handlers to it.
        /// </summary>
        protected WizardDialogController Controller;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The two items set only a Caption, and CreateTasksExecute matches the selected item's Id
        /// against the same two strings, so these must stay in step. RequireSingleObject makes the
        /// action available only with exactly one selected object, and TargetObjectType limits the
        /// controller to IDocflowTask views.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
			this.CreateTasks = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
			this.CreateTasks.Caption = "Create Tasks";
			this.CreateTasks.Category = "View";
			this.CreateTasks.ConfirmationMessage = null;
			this.CreateTasks.Id = "CreateTasks";
			this.CreateTasks.ShowItemsOnClick = true;
			DevExpress.ExpressApp.Actions.ChoiceActionItem choiceActionItem1 = new DevExpress.ExpressApp.Actions.ChoiceActionItem();
			choiceActionItem1.Caption = "CreateTask";
			choiceActionItem1.ImageName = null;
			choiceActionItem1.Shortcut = null;
			choiceActionItem1.ToolTip = null;
			DevExpress.ExpressApp.Actions.ChoiceActionItem choiceActionItem2 = new DevExpress.ExpressApp.Actions.ChoiceActionItem();
			choiceActionItem2.Caption = "CreateSignature";
			choiceActionItem2.ImageName = null;
			choiceActionItem2.Shortcut = null;
			choiceActionItem2.ToolTip = null;
			this.CreateTasks.Items.Add(choiceActionItem1);
			this.CreateTasks.Items.Add(choiceActionItem2);
			this.CreateTasks.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsOperation;
			this.CreateTasks.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
			this.CreateTasks.ToolTip = null;
			this.CreateTasks.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.CreateTasksExecute);

			this.TargetObjectType = typeof(IDocflowTask);
        }
        public TasksCreationViewController() {
            InitializeComponent();
            // Must follow InitializeComponent, because the container holding the action is created
            // there.
            RegisterActions(components);

        }
        /// <summary>
        /// Looked up from the frame on every access and may be null, hence the null checks in
        /// activation and deactivation.
        /// </summary>
        private NewObjectViewController NewObjectViewController { get { return Frame.GetController<NewObjectViewController>(); } }
        protected override void OnActivated() {
            base.OnActivated(); 
            if(NewObjectViewController != null) {
                // Active is a keyed bool list in which any false entry deactivates the New action.
                NewObjectViewController.Active[DisableKey] = false;
            }            
        }
        protected override void OnDeactivated() {
            if(NewObjectViewController != null) {
                NewObjectViewController.Active.RemoveItem(DisableKey);
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Collects one localized line per missing required value (name, description, the three
        /// dates, executor). Each line formats the CreatingTaskValidationException pattern with the
        /// member caption. If any line was added, the task is deleted and the deletion is committed
        /// before throwing. The object space the caller keeps using then no longer holds the
        /// half-built task, and the exception aborts the caller's remaining steps. For example, a
        /// task lacking only its Executor yields a single line.
        /// </summary>
        static void CheckTask(IDocflowTask task, IObjectSpace objectSpace) {
            var exceptionMessage = string.Empty;
            var pattern = CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "CreatingTaskValidationException");
            if(string.IsNullOrWhiteSpace(task.Name)) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "Name")) + '\n';
            }
            if(string.IsNullOrWhiteSpace(task.Description)) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "Description")) + '\n';
            }
            if(task.ExpectedStartDate == null) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "ExpectedStartDate")) + '\n';
            }
            if(task.ExpectedEndDate == null) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "ExpectedEndDate")) + '\n';
            }
            if(task.NotificationDate == null) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "NotificationDate")) + '\n';
            }
            if(task.Executor == null) {
                exceptionMessage +=
                    string.Format(pattern, CaptionHelper.GetMemberCaption(typeof(IDocflowTask), "Executor")) + '\n';
            }

            if(!string.IsNullOrWhiteSpace(exceptionMessage)) {
                objectSpace.Delete(task);
                objectSpace.CommitChanges();
                throw new UserFriendlyException(exceptionMessage);
            }
        }
        /// <summary>
        /// Creates T in the given object space and copies the dates, IsRequired and Executor from
        /// owner. The name pattern receives owner.Name; the description pattern receives
        /// owner.Description and the current user name. Signature texts are used when the new
        /// object is an IDocflowApprovalSignatureTask. forTask decides whether owner becomes
        /// ParentTask or TasksGroup, and the as-cast leaves that link null when owner is not of the
        /// matching type.
        /// </summary>
        T CreateTask<T>(IObjectSpace newObjectSpace, IDocflowTasksHierarchy owner, bool forTask) where T : IDocflowTask {
            T newTask = newObjectSpace.CreateObject<T>();
            var isChild = newTask is IDocflowApprovalSignatureTask;
            newTask.Name = string.Format(CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", isChild ? "NewSignatureName" : "NewTaskName"), owner.Name);
            newTask.Description = String.Format(CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", isChild ? "NewSignatureDescription" : "NewTaskDescription"), owner.Description, SecuritySystem.CurrentUserName);
            newTask.ExpectedStartDate = owner.ExpectedStartDate;
            newTask.ExpectedEndDate = owner.ExpectedEndDate;
            newTask.NotificationDate = owner.NotificationDate;
            newTask.IsRequired = owner.IsRequired;
            newTask.Executor = owner.Executor;
            if(forTask) {
                newTask.ParentTask = owner as IDocflowTask;
            }
            else {
                newTask.TasksGroup = owner as IDocflowTasksGroup;
            }
            return newTask;
        }
        /// <summary>
        /// Replaces the wizard's page order. The wizard model's Id tells which wizard is running,
        /// and the type chosen on the current page selects the next page by the lowercased ending
        /// of its view Id. FirstOrDefault gives null when no page matches, and a type without a
        /// case leaves NextStep as it was.
        /// </summary>
        void ControllerCustomNextStep(object sender, CustomNextStepEventArgs e) {
            var model = ((WizardDialogController)sender).Model;
            switch(((ModelNode)model).Id) {
                case "CreateTaskAction":
                var taskModel = (TaskCreationHelper)((WizardDialogController)sender).CurrentObject;
                switch (taskModel.TaskCreationType) {
                    case TaskCreationParameters.Clone:
                        e.NextStep = model.FirstOrDefault(x => x.View.Id.ToLower().EndsWith("clone"));
                        break;
                    case TaskCreationParameters.AddToTasksGroup:
                        e.NextStep = model.FirstOrDefault(x => x.View.Id.ToLower().EndsWith("addtasktotasksgroup"));
                        break;
                    case TaskCreationParameters.AddToTask:
                        e.NextStep = model.FirstOrDefault(x=>x.View.Id.ToLower().EndsWith("addtasktotask")); 
                        break;
                }
                break;

                case "CreateSignatureAction":
                var signatureModel = (TaskCreationHelper) ((WizardDialogController) sender).CurrentObject;
                switch (signatureModel.SignatureCreationType) {
                    case SignatureCreationParameters.AddToTasksGroup:
                        e.NextStep = model.FirstOrDefault(x => x.View.Id.ToLower().EndsWith("addsignaturetotasksgroup"));
                        break;
                    // AddToSignature goes to the page whose id ends in "addsignature", which the
                    // AddToTasksGroup page's id ("...addsignaturetotasksgroup") does not end in.
                    case SignatureCreationParameters.AddToSignature:
                        e.NextStep = model.FirstOrDefault(x => x.View.Id.ToLower().EndsWith("addsignature"));
                        break;
                }
                break;
            }
        }

        /// <summary>
        /// Handles the signature wizard's AddToSignature choice and does nothing unless Task is an
        /// IDocflowTask. The selected task, fetched into this object space, becomes ParentTask of a
        /// new approval-signature task. CheckTask may throw before any signature record exists. The
        /// signature copies name, document, dates and priority from the task. The first commit
        /// saves task and signature; State becomes Open only afterwards, with a second commit.
        /// </summary>
        void AddSignature(TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            if (!(taskParameters.Task is IDocflowTask)) return;
           
            var newObjectSpace = objectSpace.GetObject<IDocflowTask>((IDocflowTask) taskParameters.Task);
            var task = CreateTask<IDocflowApprovalSignatureTask>(objectSpace, newObjectSpace, true);
            InitializeTask(task, taskParameters, objectSpace);
            CheckTask(task, objectSpace);
            var signature = objectSpace.CreateObject<IDocflowApprovalSignature>();
            signature.Name = task.Name;
            signature.Document = task.Document;
            signature.ExpectedEndDate = task.ExpectedEndDate;
            signature.ExpectedStartDate = task.ExpectedStartDate;
            signature.Index = task.Priority;
            signature.SignatureStatus = SignatureStatus.NotViewed;
            // Always true on this path, since CreateTask ran with forTask true and the owner is an
            // IDocflowTask.
            if (task.ParentTask != null) {
                signature.ParentSignature = objectSpace.GetObject<IDocflowSignature>(task.ParentTask.Signature);
            }
            objectSpace.CommitChanges();
            task.State = WorkflowTaskStates.Open;
            objectSpace.CommitChanges();
        }

        /// <summary>
        /// Handles the signature wizard's AddToTasksGroup choice. The owner is the selected group
        /// itself or, otherwise, the group of the selected task, which the cast assumes to be an
        /// IDocflowTask. The remaining steps mirror AddSignature, with the new signature task
        /// placed in the group.
        /// </summary>
        void AddToTasksGroup(TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            var newObjectSpace = taskParameters.Task is IDocflowTasksGroup
                                      ? objectSpace.GetObject((IDocflowTasksGroup) taskParameters.Task)
                                      : objectSpace.GetObject(((IDocflowTask) taskParameters.Task).TasksGroup);
            var task = CreateTask<IDocflowApprovalSignatureTask>(objectSpace, newObjectSpace, false);
            InitializeTask(task, taskParameters, objectSpace);
            CheckTask(task, objectSpace);
            var signature = objectSpace.CreateObject<IDocflowApprovalSignature>();
            signature.Name = task.Name;
            signature.Document = task.Document;
            signature.ExpectedEndDate = task.ExpectedEndDate;
            signature.ExpectedStartDate = task.ExpectedStartDate;
            signature.Index = task.Priority;
            signature.SignatureStatus = SignatureStatus.NotViewed;
            if (task.ParentTask != null) {
                signature.ParentSignature = objectSpace.GetObject<IDocflowSignature>(task.ParentTask.Signature);
            }

            objectSpace.CommitChanges();
            task.State = WorkflowTaskStates.Open;
            objectSpace.CommitChanges();
        }

        /// <summary>
        /// Adds a plain child task under the selected task, returning early unless Task is an
        /// IDocflowTask, and finishes with a single commit.
        /// </summary>
        void AddTastToTask(TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            if(!(taskParameters.Task is IDocflowTask)) return;
            var newObjectSpace = objectSpace.GetObject((IDocflowTask) taskParameters.Task);
            var task = CreateTask<IDocflowTask>(objectSpace, newObjectSpace, true);
            InitializeTask(task, taskParameters, objectSpace);
            // Set after InitializeTask, so a user-entered end date also becomes the notification
            // date.
            task.NotificationDate = task.ExpectedEndDate;
            task.State = WorkflowTaskStates.Open;
            objectSpace.CommitChanges();
        }
        /// <summary>
        /// Empty strings and null dates or executor keep the value CreateTask copied from the
        /// owner. GetObject places the chosen executor in the task's object space, whichever space
        /// the helper obtained it from.
        /// </summary>
        void InitializeTask(IDocflowTask newTask,TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            if(!string.IsNullOrEmpty(taskParameters.NewTaskName)) {
                newTask.Name = taskParameters.NewTaskName;
            }
            if (!string.IsNullOrEmpty(taskParameters.NewInstruction)) {
                newTask.Description = taskParameters.NewInstruction;
            }
            if (taskParameters.NewExpectdEnd != null) {
                newTask.ExpectedEndDate = taskParameters.NewExpectdEnd;
            }
            if (taskParameters.NewExpectdStart != null) {
                newTask.ExpectedStartDate = taskParameters.NewExpectdStart;
            }
            if(taskParameters.NewTaskExecutor!= null) {
                newTask.Executor = objectSpace.GetObject(taskParameters.NewTaskExecutor);
            }
        }
        /// <summary>
        /// The owner is the selected task's group, or CurrentTasksGroup when Task is not an
        /// IDocflowTask. NotificationDate and State are set before CheckTask, so validation sees
        /// the derived notification date. A failing check deletes the task before the final commit.
        /// </summary>
        void AddTaskToTasksGroup(TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            var newObjectSpace = taskParameters.Task is IDocflowTask ? ((IDocflowTask)taskParameters.Task).TasksGroup : taskParameters.CurrentTasksGroup;
            var task = CreateTask<IDocflowTask>(objectSpace, newObjectSpace, false);

            InitializeTask(task, taskParameters, objectSpace);
            task.NotificationDate = task.ExpectedEndDate;
            task.State = WorkflowTaskStates.Open;
            CheckTask(task, objectSpace);
            objectSpace.CommitChanges();           
        }
        /// <summary>
        /// Returns early unless Task is an IDocflowTask. Cloner builds the copy from the source and
        /// its runtime type. The executor is then taken from the source through this object space,
        /// the localized CopyTask text is appended to the name, and the copy is opened and
        /// committed.
        /// </summary>
        void CloneTaskOperation(TaskCreationHelper taskParameters, IObjectSpace objectSpace) {
            if(!(taskParameters.Task is IDocflowTask)) return;
            var source = (IDocflowTask)taskParameters.Task;
            Cloner cl = new Cloner();
            var newTask = (IDocflowTask)cl.CloneTo(source, source.GetType());
            newTask.Executor = objectSpace.GetObject(source.Executor);
            newTask.Name += CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "CopyTask");
            newTask.State = WorkflowTaskStates.Open;
            objectSpace.CommitChanges();
        }
        /// <summary>
        /// Maps the chosen item to the wizard model id that Creation, ControllerCustomNextStep and
        /// ControllerAccepting all switch on; any other Id does nothing.
        /// </summary>
        void CreateTasksExecute(object sender, SingleChoiceActionExecuteEventArgs e) {
            switch(e.SelectedChoiceActionItem.Id) {
                case "CreateSignature":
                    Creation("CreateSignatureAction", e);
                    break;
                case "CreateTask":
                    Creation("CreateTaskAction", e);
                    break;
                
            }
        }
        /// <summary>
        /// Fills ShowViewParameters so the framework opens the wizard's first page after Execute
        /// returns; it does not show the view itself. The current object is fetched into a fresh
        /// object space, and the helper gets that object plus its document: Document for a task,
        /// ParentDocument for a group. Dates and executor are prefilled from it, and a type
        /// containing "Signature" selects the signature default name and instruction.
        /// </summary>
        void Creation(string type, SingleChoiceActionExecuteEventArgs parameters) {
            IObjectSpace newObjectSpace = Application.CreateObjectSpace();
            var currentTask = newObjectSpace.GetObject(View.CurrentObject as DCWorkflowTask);
            var taskParameters = currentTask == null ? new TaskCreationHelper() :
                                     new TaskCreationHelper(currentTask, currentTask is IDocflowTask ? ((IDocflowTask)currentTask).Document : ((IDocflowTasksGroup)currentTask).ParentDocument);
            taskParameters.NewExpectdEnd = currentTask.ExpectedEndDate;
            taskParameters.NewExpectdStart = currentTask.ExpectedStartDate;
            taskParameters.NewTaskExecutor = newObjectSpace.GetObject(currentTask.Executor);
            taskParameters.NewInstruction = type.Contains("Signature") ? CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "ApprovalSignatureDescription") : CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "UserTaskDescription");
            taskParameters.NewTaskName = type.Contains("Signature") ? CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "ApprovalSignature") : CaptionHelper.GetLocalizedText("Messages\\DocflowMessages", "UserTask");

            var coll = Application.Model.Fentania().Wizards.GetWizard(type);
            Controller = FentaniaModule.CreateWizardDialogController(Application);
            Controller.CustomNextStep += ControllerCustomNextStep;
            Controller.Model = coll;
            Controller.CurrentObject = taskParameters;
            Controller.Accepting += ControllerAccepting;


            parameters.ShowViewParameters.Controllers.Add(Controller);
            // The first page's view comes from the wizard model's first item. The detail view is
            // built over the helper in the new object space and put in Edit mode so the page takes
            // input at once.
            var view = Application.CreateDetailView(newObjectSpace, Controller.Model.First().View, false, taskParameters);
            view.ViewEditMode = ViewEditMode.Edit;
            parameters.ShowViewParameters.CreatedView = view;
            parameters.ShowViewParameters.Context = coll.TemplateContext;
            view.ControlsCreating += CreatedViewControlsCreating;
        }

        /// <summary>
        /// Reads the helper back, takes the object space of the dialog's current view, and calls
        /// the creation method for the wizard and chosen type, using the same split as
        /// ControllerCustomNextStep. The main window's object space is then refreshed so the new
        /// object appears there. If a creation method throws, for example from CheckTask, the
        /// refresh is skipped.
        /// </summary>
        void ControllerAccepting(object sender, DialogControllerAcceptingEventArgs e) {
            var controller = (WizardDialogController)sender;
            if (controller == null) return;
            var taskModel = (TaskCreationHelper)controller.CurrentObject;
            var newObjectSpace = controller.Frame.View.ObjectSpace;
            switch (((ModelNode)controller.Model).Id) {
                case "CreateTaskAction":
                    switch (taskModel.TaskCreationType) {
                        case TaskCreationParameters.Clone:
                            CloneTaskOperation(taskModel, newObjectSpace);
                            break;
                        case TaskCreationParameters.AddToTasksGroup:
                            AddTaskToTasksGroup(taskModel, newObjectSpace);
                            break;
                        case TaskCreationParameters.AddToTask:
                            AddTastToTask(taskModel, newObjectSpace);
                            break;
                    }
                    break;

                case "CreateSignatureAction":
                    switch (taskModel.SignatureCreationType) {
                        case SignatureCreationParameters.AddToTasksGroup:
                            AddToTasksGroup(taskModel, newObjectSpace);
                            break;
                        case SignatureCreationParameters.AddToSignature:
                            AddSignature(taskModel, newObjectSpace);
                            break;
                    }
                    break;
            }
            Application.MainWindow.View.ObjectSpace.Refresh();
        }
    }
}
