/*
 * Runs an approval-signature task as a modal wizard. Execute creates a separate object space and a
 * SignatureApprovalHelper holding that space's copies of the task's document and signature. It
 * then builds a wizard dialog controller and a SignatureViewController whose Yes and No actions
 * drive the wizard. The first Yes or No records the decision and advances the wizard, and later
 * Yes presses save a comment note. CustomNextStep refuses to advance until a decision exists.
 * Accepting requires a comment after a No decision, then completes the task, commits and raises
 * Finalized. The _signatureChanged flag is shared by these handlers.
 */
#region using
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.Model;
using Fentania.Model;
using Fentania.Templates;
// ReSharper disable UnusedMemberInSuper.Global
#endregion

namespace Fentania.Docflow.DC.Tasks {
    public class DocflowApprovalSignatureTaskActionExecutor : ActionExecutor<IDocflowApprovalSignatureTask> {
        private SignatureViewController _signatureController;
        private WizardDialogController _wizardDialogController;
        private bool _signatureChanged;

    #region  Ctor
        public DocflowApprovalSignatureTaskActionExecutor(IDocflowApprovalSignatureTask task) : base(task) {}
    #endregion
        
    #region Overrides of ActionExecutor

        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e) {
            // Each run starts undecided, because CustomNextStep and YesActionExecute both branch
            // on this flag.
            _signatureChanged = false;
            var wizardModel = Application.Model.Fentania().Wizards.GetWizard("SignatureApprovalHelper");
            // Edits made in the wizard live in this separate object space, so DetailViewClosed
            // later refreshes the main window to show them.
            var objectSpace = Application.CreateObjectSpace();
            _wizardDialogController = FentaniaModule.CreateWizardDialogController(Application);
            _wizardDialogController.Model = wizardModel;
            _wizardDialogController.Accepting += WizardDialogControllerAccepting;
            _wizardDialogController.CustomNextStep += WizardDialogControllerCustomNextStep;
            var criteriaHelper = new SignatureApprovalHelper
                                 {
                                     ApprovementDocument = objectSpace.GetObject(TaskOwner.Document),
                                     Signature = (IDocflowApprovalSignature) objectSpace.GetObject(TaskOwner.Signature)
                                 };
            // The signature is reset to NotViewed in the wizard's object space before it is shown.
            // The change is saved only by a later commit.
            criteriaHelper.Signature.SignatureStatus = SignatureStatus.NotViewed;
            _wizardDialogController.CurrentObject = criteriaHelper;
            e.ShowViewParameters.Context = (TemplateContext) wizardModel.TemplateContext;
            // The detail view is built from the first wizard step's view.
            var detailView = Application.CreateDetailView(objectSpace, wizardModel[0].View, true, criteriaHelper);
            detailView.ViewEditMode = ViewEditMode.View;
            e.ShowViewParameters.CreatedView = detailView;
            _wizardDialogController.ViewClosed += DetailViewClosed;
            detailView.ViewEditMode = ViewEditMode.Edit;
            detailView.ControlsCreating += CreatedViewControlsCreating;
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.NewWindowTarget = NewWindowTarget.Default;
            _wizardDialogController.CancelAction.Caption = CaptionHelper.GetLocalizedText("DialogButtons", "Close");
            _wizardDialogController.CancelAction.ToolTip = _wizardDialogController.CancelAction.Caption;
            // By default Yes is captioned "ApproveAction" and No "Cancel". Either caption is
            // replaced by the task model's caption when that caption is non-empty.
            _signatureController = new SignatureViewController {
                                                                   YesAction = {Caption = CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", "ApproveAction")},
                                                                   NoAction = {Caption = CaptionHelper.GetActionCaption("Cancel")}
                                                               };
            var yesActionModel = TaskOwner.Model as IModelDocflowApprovalSignatureTask;
            if (yesActionModel != null) {
                if (!string.IsNullOrEmpty(yesActionModel.YesActionCaption)) _signatureController.YesAction.Caption = yesActionModel.YesActionCaption;
                if (!string.IsNullOrEmpty(yesActionModel.NoActionCaption)) _signatureController.NoAction.Caption = yesActionModel.NoActionCaption;
            }

            _signatureController.YesAction.Execute += YesActionExecute;
            _signatureController.NoAction.Execute += NoActionExecute;
            // Both controllers join the new modal window's frame, and the later handlers reach
            // that window's object space through _signatureController.Frame.
            e.ShowViewParameters.Controllers.AddRange(new Controller[] {_wizardDialogController, _signatureController});
        }

        protected WizardDialogController Controller {
            get { return _wizardDialogController; }
        }

        /// <summary>
        /// Fills the wizard header. For a TaskCreationHelper current object it appends the quoted
        /// document name to the caption, taking the name from an IDocflowTask or otherwise from the
        /// group's parent document. The step index is 1-based: a current step at index 0 of 3 steps
        /// is shown as (1, 3). When the model logo has no large image, the normal image is used.
        /// </summary>
        private void CreatedViewControlsCreating(object sender, EventArgs e) {
            IWizardTemplate template = Controller.Template;
            var createdView = (DetailView) sender;
            var taskCreation = createdView.CurrentObject as TaskCreationHelper;
            if (taskCreation != null) {
                createdView.Caption = createdView.Caption + " \"" + (taskCreation.Task is IDocflowTask ? ((IDocflowTask) taskCreation.Task).Document.Name : ((IDocflowTasksGroup) taskCreation.Task).ParentDocument.Name) + '"';
            }
            if (template == null) return;
            template.SetWizardCaption(Controller.Model == null ? null : Controller.Model.Caption);
            template.SetCurrentStepCaption(taskCreation == null ? Controller.CurrentStep.Caption : createdView.Caption);
            template.SetCurrentStepDescription(taskCreation == null ? Controller.CurrentStep.Description : createdView.Caption);
            if (Controller.Model == null) return;
            ImageInfo info = ImageLoader.Instance.GetLargeImageInfo(Controller.Model.Logo);
            if (info.IsEmpty) info = ImageLoader.Instance.GetImageInfo(Controller.Model.Logo);
            template.SetLogoInfo(info);
            template.SetStepsList(Controller.Model.Select(a => a.Caption));
            template.SetCurrentStepIndex(Controller.Model.IndexOf(Controller.CurrentStep) + 1, Controller.Model.Count);
        }
        
        /// <summary>
        /// Detaches itself, so the refresh runs once per close.
        /// </summary>
        private void DetailViewClosed(object sender, EventArgs e) {
            _wizardDialogController.ViewClosed -= DetailViewClosed;
            if(Application.MainWindow.View!=null)
                Application.MainWindow.View.ObjectSpace.Refresh();
        }

        /// <summary>
        /// The thrown UserFriendlyException stops the step change and shows the "CheckSignature"
        /// message. Once a decision exists, the "Disable" item of the No action's Active list is
        /// set to false, and Yes is recaptioned "AddComment" to match the second branch of
        /// YesActionExecute.
        /// </summary>
        private void WizardDialogControllerCustomNextStep(object sender, CustomNextStepEventArgs e) {
            if (!_signatureChanged) throw new UserFriendlyException(CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", "CheckSignature"));
            _signatureController.NoAction.Active.SetItemValue("Disable", false);
            _signatureController.YesAction.Caption = CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", "AddComment");
        }

        private void WizardDialogControllerAccepting(object sender, DialogControllerAcceptingEventArgs e) {
            var obj = _wizardDialogController.CurrentObject as SignatureApprovalHelper;
            if (obj == null) return;
            // CommentAdded is set only after YesActionExecute commits a note, so a No decision
            // without a saved comment blocks acceptance.
            if ((obj.Signature.SignatureStatus == SignatureStatus.No)&&(!obj.CommentAdded))throw new UserFriendlyException(CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", "CommentShouldBeAdded"));
            // Fetches the task in the wizard view's object space so that its state change is saved
            // by the same commit.
            var task = _signatureController.Frame.View.ObjectSpace.GetObject(TaskOwner);
            var taskWorkflowTask = task as DCWorkflowTask;
            if (taskWorkflowTask != null) taskWorkflowTask.State = WorkflowTaskStates.Completed;
            // Handlers are detached only after validation passes. A thrown exception above leaves
            // them attached, so the user can correct the input and accept again.
            _wizardDialogController.Accepting -= WizardDialogControllerAccepting; 
            _wizardDialogController.CustomNextStep -= WizardDialogControllerCustomNextStep;
            _signatureController.Frame.View.ObjectSpace.CommitChanges();
            OnFinalized(new EventArgs());
        }

        private void NoActionExecute(object sender, SimpleActionExecuteEventArgs e) {
            SetSignature(false, (SignatureApprovalHelper) e.CurrentObject);
            // The Next action is found by an Id containing "Next". If there is none, the decision
            // is saved but the wizard does not advance.
            var action = _wizardDialogController.Actions.FirstOrDefault(x => x.Id.Contains("Next"));
            if (action != null) ((SimpleAction) action).DoExecute();
        }

        private void YesActionExecute(object sender, SimpleActionExecuteEventArgs e) {
            // The first press records approval and advances the wizard. Any press after a decision
            // exists saves a comment instead.
            if (!_signatureChanged) {
                SetSignature(true, (SignatureApprovalHelper) e.CurrentObject);
                var action = _wizardDialogController.Actions.FirstOrDefault(x => x.Id.Contains("Next"));
                if (action != null) ((SimpleAction) action).DoExecute();
            }
            else
            {
                var currentObj = (SignatureApprovalHelper) e.CurrentObject;
                IObjectSpace objectSpace = _signatureController.Frame.View.ObjectSpace;
                // The note is linked to the task and document copies from the wizard view's object
                // space and is committed at once. CommentAdded then lets Accepting pass after a No
                // decision.
                var note = objectSpace.CreateObject<IDocflowNote>();
                note.Document = objectSpace.GetObject(TaskOwner.Document);
                note.Task = objectSpace.GetObject(TaskOwner);
                note.AttachmentFile = currentObj.AttachmentFile;
                note.Text = currentObj.Text;
                note.Title = currentObj.Title;
                note.ToEliminate = currentObj.ToEliminate;
                objectSpace.CommitChanges();
                currentObj.CommentAdded = true;
            }
        }

        /// <summary>
        /// The flag is set before the null check, so even a null helper counts as a decision for
        /// CustomNextStep.
        /// </summary>
        private void SetSignature(bool signatureFlag, SignatureApprovalHelper signature) {
            _signatureChanged = true;
            if (signature == null) {
                return;
            }
            signature.Signature.SignatureStatus = signatureFlag ? SignatureStatus.Yes : SignatureStatus.No;
            // Commits right away, so the decision is saved even if the wizard is later closed
            // without accepting.
            _signatureController.Frame.View.ObjectSpace.CommitChanges();
        }
    #endregion

    }
}
