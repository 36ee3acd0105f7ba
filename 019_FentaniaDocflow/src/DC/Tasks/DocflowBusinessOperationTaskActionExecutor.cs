/*
 * Runs the business operation named in a task's model and then marks the task completed. DoExecute
 * starts the operation directly in the task's own object space, without copying mapped values or
 * showing a dialog. Execute, triggered by the user, first fills the operation's parameters from
 * task properties or model expressions, then opens a modal dialog for the remaining writable
 * parameters; accepting it runs the operation in a new object space kept in _runObjectSpace.
 * StartBusinessOperationCore runs a plain operation synchronously, or waits for a managed
 * operation's Finalized event. SetTaskSucceeded copies output parameters back into task
 * properties, commits, disposes the run object space and raises the finalized event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.ManagedOperations;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC.Tasks {
    public class DocflowBusinessOperationTaskActionExecutor : ActionExecutor<IDocflowBusinessOperationTask>  {
                                                    
        public DocflowBusinessOperationTaskActionExecutor(IDocflowBusinessOperationTask task) : base(task) {
        }

        public override void DoExecute() {
            var mEodBusinessOperationTask = (IModelDocflowBusinessOperationTask)TaskOwner.Model;
            if(mEodBusinessOperationTask.BusinessOperation == null) return;
            var businessOperationName = mEodBusinessOperationTask.BusinessOperation.Id;
            BusinessOperation = BusinessOperationBase.CreateInstance(businessOperationName);
            // This object space is not _runObjectSpace, so ReleaseRunObjectSpace leaves it
            // undisposed.
            StartBusinessOperationCore(XPObjectSpace.FindObjectSpaceByObject(TaskOwner), null);
        }
        /// <summary>
        /// Shared by the start methods, the dialog's change handler and SetTaskSucceeded; each
        /// start replaces it with a new instance.
        /// </summary>
        private IBusinessOperation BusinessOperation { get; set; }

        private void StartBusinessOperation(string businessOperationId, ShowViewParameters showViewParameters = null)
        {
            BusinessOperation = BusinessOperationBase.CreateInstance(businessOperationId);
            var propertiesMapping = ((IModelDocflowBusinessOperationTask)TaskOwner.Model).InitProperties;

            // Only mappings that have a source and a writable target are applied; when both a task
            // property and an expression are set, the task property wins.
            foreach(var initProperty in propertiesMapping.Where(x => (x.CurrentProperty != null || !string.IsNullOrEmpty(x.Expression)) && x.PropertyInNewObject.CanWrite)) {
                                  
                if(initProperty.CurrentProperty != null) {
                    var docflowProperty = TaskOwner.Properties.FirstOrDefault(x => x.Name == initProperty.CurrentProperty.Id);
                    // Task properties are matched by name; if none matches, the parameter keeps
                    // whatever value the new operation instance has.
                    if(docflowProperty != null) BusinessOperation.SetPropertyValue(initProperty.PropertyInNewObject.Id, docflowProperty.Value);
                }
                else {
                    var value = ModelExpressionCalculator.GetValue(initProperty.Expression, TaskOwner);
                    BusinessOperation.SetPropertyValue(initProperty.PropertyInNewObject.Id, value);
                }
            }
            // Null means no parameter needs the user's input, so the operation runs at once
            // without a dialog.
            var newObject = CreateWithParametersOf(BusinessOperation, BOParameterType.Input, propertiesMapping);
            if(newObject != null) {
                var objectSpace = Application.CreateObjectSpace();
                var viewId = BOMethodRunner.GetInputParametersDetailViewId(BusinessOperation.Id);
                
                var parametersDetailView = newObject.CreateDetailView(objectSpace, Application, true, modelDetailView => modelDetailView.Id = viewId);
                var controller = Application.CreateController<DialogController>();
                // Dialog edits already reach the operation through PropertyChangedEventHandler, so
                // accepting only needs to run it; the fresh object space is stored so it is
                // disposed after completion.
                controller.Accepting += (sender, args) => StartBusinessOperationCore(_runObjectSpace = Application.CreateObjectSpace(), args.ShowViewParameters);
                showViewParameters.CreatedView = parametersDetailView;
                showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
                showViewParameters.Context = TemplateContext.PopupWindow;
                showViewParameters.CreateAllControllers = true;
                var detailView = showViewParameters.CreatedView as DetailView;
                // Opening in edit mode lets the user change the parameter values at once.
                if(detailView != null)
                    detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
                
                showViewParameters.Controllers.Add(controller);
            } else
                StartBusinessOperationCore(_runObjectSpace = Application.CreateObjectSpace(), showViewParameters);
        }

        private DynamicPropertiesObject CreateWithParametersOf(IBusinessOperation businessOperation, BOParameterType parameterType, IEnumerable<IModelDocflowInitItem> propertiesMapping) {
            var dynamicPropertiesList = new DynamicPropertyList();
            
            IModelBusinessOperationParameter contextProperty = null;
            var modelBusinessOperationContext = businessOperation.Model as IModelBusinessOperationContext;
            if(modelBusinessOperationContext != null)
                contextProperty = modelBusinessOperationContext.ContextProperty;
            // Parameters mapped with NeedUserAcceptance false are left out of the dialog. For
            // example, with three writable parameters, one mapped this way and one being the
            // context property, the dialog shows only the third.
            var noNeedAcceptance = propertiesMapping.Where(x => !x.NeedUserAcceptance).Select(z => z.PropertyInNewObject);
            // Because && binds tighter than ||, Input selects writable parameters and Output
            // selects readable ones.
            foreach(var prm in businessOperation.Model.Parameters.Where(
                        prm => prm.CanWrite && parameterType == BOParameterType.Input ||
                               prm.CanRead && parameterType == BOParameterType.Output)) 
            {
                if(prm != contextProperty && prm.Type != typeof(IManagedOperation) && !noNeedAcceptance.Contains(prm)) {
                    var pi = businessOperation.GetType().GetProperty(prm.Id);
                    // Only attributes declared directly on the property are passed on, because
                    // inherit is false.
                    var attributes = pi.GetCustomAttributes(typeof(Attribute), false).Cast<Attribute>();
                    var allowEdit = parameterType == BOParameterType.Input;
                    var dp = new DynamicProperty(prm.Id, prm.Type, businessOperation.GetPropertyValue(prm.Id), allowEdit,
                        attributes, prm.Caption);
                    dynamicPropertiesList.Add(dp);
                }
            }
            if(dynamicPropertiesList.Count == 0) return null;
            var obj = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(dynamicPropertiesList, null);
            // Only editable properties are subscribed, since only those can send user changes back
            // to the operation.
            foreach(var prm in obj.DpoProperties.Where(prm => prm.Value.AllowEdit))
                prm.Value.PropertyChanged += PropertyChangedEventHandler;
            return obj;
        }

        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // Other notifications are ignored; only a changed Value is written into the
            // operation's property of the same name.
            if (e.PropertyName == "Value")
            {
                var dynamicProperty = (IDynamicProperty)sender;
                BusinessOperation.SetPropertyValue(dynamicProperty.Name, dynamicProperty.Value);
            }
        }

        private void StartBusinessOperationCore(IObjectSpace objectSpace, ShowViewParameters showViewParameters = null)
        {
            var managedBusinessOperation = BusinessOperation as IBusinessOperationManaged;
            // A non-managed operation finishes inside Execute, so the task is completed right
            // away; a null operation is also marked succeeded.
            if (managedBusinessOperation == null)
            {
                BusinessOperation?.Execute();
                SetTaskSucceeded(objectSpace);
                return;
            }
            var businessOperarion = managedBusinessOperation.ExecuteManaged() as ManagedOperation;
            // Without a ManagedOperation there is no Finalized event, so the task stays open and
            // only the run object space is released.
            if (businessOperarion == null) {
                ReleaseRunObjectSpace(objectSpace);
                return;
            }
            // Completion is deferred; the lambda keeps objectSpace so the task is committed in the
            // same space the run used.
            businessOperarion.Finalized += (sender, args) => SetTaskSucceeded(objectSpace);
            var managedOperationHelper = SyncManagedOperationHelper.CreateHelper(businessOperarion);
            if (showViewParameters != null) {
                managedOperationHelper.InitShowViewParameters(showViewParameters, false);
            }
        }

        private void SetTaskSucceeded(IObjectSpace objectSpace) {
            
            if(BusinessOperation != null) {
                // Output parameters are those that can be read but not written; each is matched by
                // id to an init mapping whose CurrentProperty names the task property to fill.
                var outputParameters = BusinessOperation.Model.Parameters.Where(x => x.CanRead && !x.CanWrite);
                foreach (var outParameter in outputParameters) {
                    var initMapping = ((IModelDocflowBusinessOperationTask) TaskOwner.Model).InitProperties;
                    var initValue = initMapping.First(x => x.PropertyInNewObject.Id == outParameter.Id);
                    var value = BusinessOperation.GetPropertyValue(outParameter.Id);
                    var propertyInTask =
                        objectSpace.GetObject(TaskOwner.Properties.FirstOrDefault(x => x.Name == initValue.CurrentProperty.Id));
                    if(propertyInTask != null)
                        propertyInTask.Value = value;
                }
            }
            
            var task = objectSpace.GetObject(TaskOwner);
            task.State = WorkflowTaskStates.Completed;
            objectSpace.CommitChanges();
            // Only a user-started run refreshes the main window, so it shows the completed state.
            if(_executedByUser && Application.MainWindow.View != null)
                Application.MainWindow.View.ObjectSpace.Refresh();
            ReleaseRunObjectSpace(objectSpace);
            OnFinalized(new EventArgs());
        }

        bool _executedByUser;

        private IObjectSpace _runObjectSpace;

        private void ReleaseRunObjectSpace(IObjectSpace objectSpace) {
            // Only the space created for the run is disposed. A space passed in from DoExecute
            // differs from _runObjectSpace and is kept.
            if(objectSpace == null || objectSpace != _runObjectSpace) return;
            _runObjectSpace = null;
            objectSpace.Dispose();
        }

        public override void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e)
        {
            var mEodBusinessOperationTask = (IModelDocflowBusinessOperationTask) TaskOwner.Model;
            if(mEodBusinessOperationTask.BusinessOperation == null) return;
            // Set before starting, so SetTaskSucceeded later knows this run came from the user.
            _executedByUser = true;
            var businessOperationName = mEodBusinessOperationTask.BusinessOperation.Id;
            StartBusinessOperation(businessOperationName, e.ShowViewParameters);
        }
    }
}
