/*
 * Completes a general docflow task. Execute opens the task in an editable detail view, in a new
 * modal popup backed by a separate object space. On OK, the task's parameters are checked, then
 * the task is marked Completed, committed, and Finalized is raised. DoExecute completes the task
 * without any UI. For a dependent-signature task it completes only once the signature status is no
 * longer NotViewed after SetDependentSignatures. For any other task it sets the state directly.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC.Tasks {
    public partial class DocflowStandardActionExecutor : ActionExecutor<IDocflowTask> {
        public DocflowStandardActionExecutor(IDocflowTask task) : base(task) {}

        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e) {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            var task = objectSpace.GetObject(TaskOwner);
            var detailView = Application.CreateDetailView(objectSpace, "Fentania.Docflow.DC.IDocflowTask_DetailView_AutoForm", true, task);
            detailView.ViewEditMode = ViewEditMode.Edit;
            var dialogController = new DialogController();
            dialogController.AcceptAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "OK");
            dialogController.CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Cancel");
            dialogController.Accepting += DialogControllerAccepting;
            e.ShowViewParameters.Controllers.Add(dialogController);
            e.ShowViewParameters.CreatedView = detailView;
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
        }

        /// <summary>
        /// Nothing is validated or saved when the dialog has no frame or view.
        /// </summary>
        private void DialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e) {
            var controller = (DialogController) sender;
            if (controller.Frame == null) return;
            if (controller.Frame.View == null) return;
            var view = controller.Frame.View;
            view.Closed += DetailViewClosed;
            var objectSpace = view.ObjectSpace;
            var taskEntity = objectSpace.GetObject(TaskOwner);
            string errorMsg;
            // A failed parameter check throws a UserFriendlyException carrying the error message,
            // and the task state stays unchanged.
            if (!WizardsViewController.CheckParameters(taskEntity.Dpo, taskEntity.Document.Model.ModelClass.TypeInfo.Type, taskEntity.Document.CurrentSchemaName, out errorMsg))
                throw new UserFriendlyException(errorMsg);
            taskEntity.State = WorkflowTaskStates.Completed;
            objectSpace.CommitChanges();
            OnFinalized(new EventArgs());
        }

        /// <summary>
        /// For a dependent-signature task, the state change is made on the object space's copy,
        /// committed and refreshed, and this happens only when a status is set. In every case
        /// Finalized is raised, even when the task stays open. A task of any other kind gets its
        /// state set on TaskOwner itself, without a commit here.
        /// </summary>
        public override void DoExecute() {
            if (TaskOwner.Model is IModelDocflowDependentSignatureTask) {
                var signature = (IDocflowDependentSignature)TaskOwner.Signature;
                var objectSpace = XPObjectSpace.FindObjectSpaceByObject(TaskOwner);
                TaskHelper.SetDependentSignatures(signature);
                if (signature.SignatureStatus != SignatureStatus.NotViewed) {
                    var task = objectSpace.GetObject(TaskOwner);
                    task.State = WorkflowTaskStates.Completed;
                    objectSpace.CommitChanges();
                    objectSpace.Refresh();
                }
            } else TaskOwner.State = WorkflowTaskStates.Completed;
            OnFinalized(new EventArgs());
        }
    }
}
