/*
 * Takes over detail views whose current object implements IDcSoftDelete and is flagged deleted:
 * the view becomes read-only, Refresh is hidden, and Undo and Cancel actions appear. Undo clears
 * the deleted flag on the object and on some of its deleted associated objects, then commits. If a
 * live record of the type has a code starting with this one's, Undo first opens a modal wizard
 * where a new code is entered and rechecked. Both actions finish by running the frame's
 * ModificationsController cancel action, and a "NotDeleted" key keeps them hidden unless
 * OnActivated finds a deleted object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using Wizard_Ticket.Module.BusinessObjects;
using Fentania;
using Fentania.Model;

namespace Wizard_Ticket.Module.Controllers
{
    public class UndoWizardForDeletedEntitiesViewController : ViewController
    {
        /// <summary>
        /// Owns the two actions and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set in OnActivated; the handlers and wizard callbacks read its CurrentObject at the time
        /// they run.
        /// </summary>
        private DetailView detailView;
        private SimpleAction saDeletedCancel;
        private SimpleAction saDeletedUndo;

        public UndoWizardForDeletedEntitiesViewController()
        {
            InitializeComponent();
            TargetViewType = ViewType.DetailView;

            // The controller, and both actions, only activate for views of types implementing
            // IDcSoftDelete.
            TargetObjectType = typeof(IDcSoftDelete);
            saDeletedUndo.TargetObjectType = typeof(IDcSoftDelete);
            saDeletedCancel.TargetObjectType = typeof(IDcSoftDelete);
            // Both actions start blocked; only OnActivated, after confirming the object is
            // deleted, removes this key.
            saDeletedUndo.Active["NotDeleted"] = false;
            saDeletedCancel.Active["NotDeleted"] = false;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // Undo is placed before Cancel (the action models exist once the controller has its application).
            saDeletedUndo.Model.Index = 0;
            saDeletedCancel.Model.Index = 1;

            detailView = View as DetailView;
            if (detailView != null)
            {
                // For a live object the method returns here, so the actions stay hidden, Refresh
                // is untouched and no handlers are attached.
                if (!(detailView.CurrentObject is IDcSoftDelete) || !((IDcSoftDelete)detailView.CurrentObject).IsDeleted)
                {
                    return;
                }
                // Edit, delete and new are blocked under the "IsDeleted" key for as long as the
                // deleted record is shown.
                detailView.ViewEditMode = ViewEditMode.View;
                detailView.AllowEdit["IsDeleted"] = false;
                detailView.AllowDelete["IsDeleted"] = false;
                detailView.AllowNew["IsDeleted"] = false;
                detailView.Tag = "NoJS";
            }

            this.Frame.GetController<RefreshController>().RefreshAction.Active["IsDeleted"] = false;
            saDeletedUndo.Active.RemoveItem("NotDeleted");
            saDeletedCancel.Active.RemoveItem("NotDeleted");
            // Handlers are attached on each activation and detached in OnDeactivated, so repeated
            // activations do not stack them.
            saDeletedUndo.Execute += SaDeletedUndoExecute;
            saDeletedCancel.Execute += SaDeletedCancelExecute;
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            if (saDeletedUndo != null) saDeletedUndo.Execute -= SaDeletedUndoExecute;
            if (saDeletedCancel != null) saDeletedCancel.Execute -= SaDeletedCancelExecute;
            // The "NotDeleted" block is put back, so the frame's next record starts hidden as well.
            saDeletedUndo.Active["NotDeleted"] = false;
            saDeletedCancel.Active["NotDeleted"] = false;
            // Refresh, hidden while a deleted record was shown, is given back.
            RefreshController refreshController = this.Frame.GetController<RefreshController>();
            if (refreshController != null) refreshController.RefreshAction.Active.RemoveItem("IsDeleted");
        }

        private void SaDeletedUndoExecute(object sender, SimpleActionExecuteEventArgs e)
        {

                var objectEntity = detailView.CurrentObject;
                // ObjectContext.GetObjectType maps an Entity Framework proxy type to its entity
                // type, so the query and the type info lookup use the real type.
                var objectType = ObjectContext.GetObjectType(objectEntity.GetType());

                // A code clash opens the wizard through the action's ShowViewParameters; otherwise
                // the record is restored at once.
                if (!UndoActionCheckCodeUnique(objectType, objectEntity))
                {
                    SetupWizardShowViewParameters(e.ShowViewParameters, Application.Model.Fentania().Wizards.GetWizard("waUndoDeleted"));
                }
                else
                {
                    UndoActionExecute(objectType, objectEntity);
                    // Lifting the "EditMode" block lets the cancel action run although the view
                    // was put in View mode.
                    this.Frame.GetController<ModificationsController>().CancelAction.Active.RemoveItem("EditMode");
                    this.Frame.GetController<ModificationsController>().CancelAction.DoExecute();
                }

        }


        /// <summary>
        /// Leaves the record deleted and only runs the frame's cancel action.
        /// </summary>
        private void SaDeletedCancelExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            this.Frame.GetController<ModificationsController>().CancelAction.Active.RemoveItem("EditMode");
            this.Frame.GetController<ModificationsController>().CancelAction.DoExecute();


        }

        /// <summary>
        /// Returns true for objects without a code; otherwise true when no record of the type that is
        /// not deleted has a Code starting with the object's code.
        /// </summary>
        bool UndoActionCheckCodeUnique(Type objectType, object objectEntity)
        {
            // A separate object space queries stored records rather than the view's pending
            // changes, and is disposed when the check ends.
            using (IObjectSpace checkObjectSpace = Application.CreateObjectSpace())
            {
                IDcCode obj = objectEntity as IDcCode;
                if (obj == null)
                {
                    return true;
                }
                // The match is a prefix, not equality: restoring "AB" is blocked by a live "ABC"
                // as well as a live "AB", while the deleted object itself is excluded by the flag.
                IList checkResult = checkObjectSpace.GetObjects(objectType, CriteriaOperator.Parse("StartsWith(Code, ?) And IsDeleted = False", obj.Code));
                return checkResult.Count == 0;
            }
        }

        void UndoActionExecute(Type objectType, object objectEntity)
        {

            IDcSoftDelete localObject = objectEntity as IDcSoftDelete;
            // Rejects objects without the soft-delete contract, objects that are not deleted, and
            // a null type.
            if (localObject == null || !localObject.IsDeleted || objectType == null)
            {
                throw new ArgumentException("UndoActionExecute Argument Exception");
            }

            try
            {
                var typeInfo = ObjectSpace.TypesInfo.FindTypeInfo(objectType);
                // Associations whose other side is a list are skipped, so one-to-many parent
                // references and many-to-many lists are left as they are; one-to-one references
                // and one-to-many child collections are restored.
                foreach (var member in typeInfo.Members.Where(x => x.IsAssociation))
                    if (member.AssociatedMemberInfo.IsList)
                    {
                    }
                    else
                    {
                        var singleReferenceMember = member.GetValue(objectEntity) as IDcSoftDelete;

                        if (!member.IsList && singleReferenceMember != null && singleReferenceMember.IsDeleted)
                        {
                            singleReferenceMember.IsDeleted = false;
                        }

                        var collectionReferenceMember = member.GetValue(objectEntity) as ICollection;
                        if (!member.IsList || collectionReferenceMember == null) continue;
                        foreach (var childReferenceMember in
                            collectionReferenceMember.Cast<object>().OfType<IDcSoftDelete>()
                                .Where(childReferenceMember => childReferenceMember.IsDeleted))
                        {
                            childReferenceMember.IsDeleted = false;
                        }
                    }
            }
            catch (Exception ex)
            {
                // Any failure during the walk is wrapped with the original as inner exception,
                // before the entity's own flag is cleared or anything is committed.
                throw new InvalidOperationException("UndoActionExecute Operation Exception", ex);
            }

            // The entity's flag is cleared last, and one commit on the view's object space saves
            // it together with every restored associated object.
            localObject.IsDeleted = false;
            ObjectSpace.CommitChanges();
        }
        /// <summary>
        /// Builds a modal wizard in its own object space, on a new code entity prefilled with the
        /// current record's code, and shows it from the first step's view in edit mode.
        /// </summary>
        void SetupWizardShowViewParameters(ShowViewParameters showViewParameters, IModelWizard wizard)
        {
            var wizardObjectSpace = Application.CreateObjectSpace();
            var wizardObject = wizardObjectSpace.CreateObject<DcDomainCodeEntity>();
            if(View is DetailView)
                if(((DetailView)View).CurrentObject is IDcCode)
                    wizardObject.Code = ((IDcCode)((DetailView)View).CurrentObject).Code;
            var wizardController = FentaniaModule.CreateWizardDialogController(Application);
            wizardController.Model = wizard;
            wizardController.AcceptAction.Active["test"] = true;
            wizardController.CurrentObject = wizardObject;
            wizardController.Accepting += UndoDeletedWizardOnAccepting;
            wizardController.CustomNextStep += ControllerOnCustomNextStep;


            var createdView = Application.CreateDetailView(wizardObjectSpace, wizard[0].View, true, wizardObject);
            createdView.ViewEditMode = ViewEditMode.Edit;
            createdView.Tag = "NoJS";

            // The wizard controller is added to the new window so its Accepting and CustomNextStep
            // handlers run there.
            showViewParameters.Controllers.AddRange(new[] { wizardController });
            showViewParameters.Context = wizard.TemplateContext;
            showViewParameters.CreatedView = createdView;
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.NewWindowTarget = NewWindowTarget.Default;
        }
        /// <summary>
        /// Only when leaving step index 1 is the entered code rechecked: a unique code goes on to
        /// step 2, a clash such as "XY" against a live "XYZ" returns to step 0; other steps keep
        /// their default next step.
        /// </summary>
        private void ControllerOnCustomNextStep(object sender, CustomNextStepEventArgs e)
        {
            if (e.CurrentStep.Index == 1)
                e.NextStep = UndoActionCheckCodeUnique(ObjectContext.GetObjectType(detailView.CurrentObject.GetType()), e.WizardObject<DcDomainCodeEntity>())
                    ? e.CurrentStep.Wizard[2]
                    : e.CurrentStep.Wizard[0];

        }
        /// <summary>
        /// Detaches itself, copies the entered code onto the deleted record if it has a Code, then
        /// restores and cancels as the direct Undo path does.
        /// </summary>
        void UndoDeletedWizardOnAccepting(object sender, DialogControllerAcceptingEventArgs e)
        {
            var wizardDialogController = sender as WizardDialogController;
            if (wizardDialogController != null)
            {
                wizardDialogController.Accepting -= UndoDeletedWizardOnAccepting;
            }

            var objectEntity = detailView.CurrentObject;
            var objectType = ObjectContext.GetObjectType(objectEntity.GetType());
            var codeObject = e.AcceptActionArgs.CurrentObject as DcDomainCodeEntity;
            if (codeObject != null)
            {
                var entityWithCodeProperty = objectEntity as IDcCode;
                if (entityWithCodeProperty != null)
                {
                    entityWithCodeProperty.Code = codeObject.Code;
                }
            }
            UndoActionExecute(objectType, objectEntity);
            this.Frame.GetController<ModificationsController>().CancelAction.Active.RemoveItem("EditMode");
            this.Frame.GetController<ModificationsController>().CancelAction.DoExecute();
          
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Undo asks for confirmation before running; both actions need exactly one selected object
        /// in a detail view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saDeletedUndo = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.saDeletedCancel = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // saDeletedUndo
            // 
            this.saDeletedUndo.Caption = "Undo";
            this.saDeletedUndo.Category = "ObjectsCreation";
            this.saDeletedUndo.ConfirmationMessage = "Deleted record will be restored! Do you want to continue?";
            this.saDeletedUndo.Id = "saDeletedUndo";
            this.saDeletedUndo.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.saDeletedUndo.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.saDeletedUndo.ToolTip = null;
            this.saDeletedUndo.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);

            // 
            // saDeletedCancel
            // 
            this.saDeletedCancel.Caption = "Cancel";
            this.saDeletedCancel.Category = "ObjectsCreation";
            this.saDeletedCancel.ConfirmationMessage = null;
            this.saDeletedCancel.Id = "saDeletedCancel";
            this.saDeletedCancel.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.saDeletedCancel.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.saDeletedCancel.ToolTip = null;
            this.saDeletedCancel.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            // 
            // UndoWizardForDeletedEntitiesViewController
            // 
            this.Actions.Add(this.saDeletedUndo);
            this.Actions.Add(this.saDeletedCancel);
        }

    }
}
