/*
 * Runs a business operation's Execute method, first collecting input from the user when needed.
 * Run takes one of four paths: hook into a view the caller already created, show a list view to
 * pick one persistent parameter, show a detail view of the In parameters, or run at once. The
 * dialog paths defer RunOperationCore to the DialogController's Accepting event.
 * ExecuteMethodManaged then lets an IBusinessOperationManaged supply its own managed operation, or
 * wraps Execute in a new global one and starts it.
 */
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using Fentania.BC.BusinessOperations.Model;
using Fentania.ManagedOperations;

namespace Fentania.BC.BusinessOperations
{
    public class BOMethodRunnerExecute : BOMethodRunner
    {
        public BOMethodRunnerExecute(XafApplication application) : base(application, BusinessOperationMethod.Execute) {}

        public override void Run(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation,
                                 ShowViewParameters showViewParameters)
        {
            // A view already prepared by the caller takes precedence over any parameter dialog.
            // The operation then runs only when that view's dialog is accepted, and the result
            // goes into the Accepting event's ShowViewParameters.
            if(showViewParameters.CreatedView != null)
            {
                var dialogController = showViewParameters.Controllers.OfType<DialogController>().FirstOrDefault();

                // A DialogController is added only when none exists, so an existing controller's
                // Accepting event is reused and the view never gets a second one.
                if(dialogController == null)
                {
                    dialogController = Application.CreateController<DialogController>();
                    showViewParameters.Controllers.Add(dialogController);
                }

                dialogController.Accepting += (sender, args) =>
                                              RunOperationCore(createResultViewParameters, businessOperation, args.ShowViewParameters);
            }
            else
            {
                // When FindSinglePersistentParameter returns a parameter node, the user picks an
                // object of its Type from a list view instead of filling the generic In-parameter
                // form.
                IModelBusinessOperationParameter modelParam = BusinessOperationBase.FindSinglePersistentParameter(businessOperation.Model);

                if(modelParam != null)
                {
                    // The list view gets its own new object space, so the chosen object belongs to
                    // that space and not to the caller's.
                    IObjectSpace objectSpace = Application.CreateObjectSpace();
                    var view = Application.CreateListView(objectSpace, modelParam.Type, false);

                    var dialogController = Application.CreateController<DialogController>();

                    // The parameter id is copied now. The selected object is read from
                    // view.CurrentObject only when the dialog is accepted, then stored on the
                    // operation under that id before it runs.
                    string paramSetPropertyId = modelParam.Id;

                    dialogController.Accepting += (sender, args) =>
                                                  {
                                                      businessOperation.SetPropertyValue(paramSetPropertyId, view.CurrentObject, null);

                                                      RunOperationCore(createResultViewParameters, businessOperation,
                                                          args.ShowViewParameters);
                                                  };

                    SetupShowViewParameters(view, dialogController, businessOperation.Name, showViewParameters);
                }
                else
                {
                    // Otherwise the In parameters are gathered into a dynamic properties object. A
                    // null result means there is nothing to ask, and the operation runs at once
                    // with the caller's showViewParameters.
                    BODynamicPropertiesObject dynamicPropertiesObject =
                        BODynamicPropertiesObject.CreateWithParametersOf(businessOperation, BOParameterType.In);

                    if(dynamicPropertiesObject != null)
                    {
                        IObjectSpace objectSpace = Application.CreateObjectSpace();
                        // The detail view's model id is overwritten with this id, so each input
                        // form's model id is built from the operation's Id.
                        string viewId = GetInputParametersDetailViewId(businessOperation.Id);

                        DetailView view = dynamicPropertiesObject.CreateDetailView(objectSpace, Application, true,
                            modelDetailView => modelDetailView.Id = viewId);

                        var dialogController = Application.CreateController<DialogController>();

                        dialogController.Accepting += (sender, args) =>
                                                      RunOperationCore(createResultViewParameters, businessOperation, args.ShowViewParameters);

                        SetupShowViewParameters(view, dialogController, businessOperation.Name, showViewParameters);
                    }
                    else
                    {
                        RunOperationCore(createResultViewParameters, businessOperation, showViewParameters);
                    }
                }
            }
        }

        /// <summary>
        /// Virtual so subclasses can replace or wrap what happens once parameters are in place. The
        /// base version passes straight to RunAsManagedOperation.
        /// </summary>
        protected virtual void RunOperationCore(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation,
                                                ShowViewParameters showViewParameters)
        {
            RunAsManagedOperation(createResultViewParameters, businessOperation, showViewParameters);
        }

        protected override IManagedOperation ExecuteMethodManaged(IBusinessOperation businessOperation)
        {
            IManagedOperation managedOperation;
            var managedBusinessOperation = businessOperation as IBusinessOperationManaged;

            // An operation without its own managed form is wrapped: the process code ignores its
            // argument and calls Execute. The wrapper is started here because
            // RunAsManagedOperation does not start it.
            if(managedBusinessOperation == null)
            {
                managedOperation = CreateManagedOperation(businessOperation.Name);
                managedOperation.ProcessCode = pc => businessOperation.Execute();
                managedOperation.Start();
            }
            else
            {
                // An IBusinessOperationManaged builds and returns its own managed operation. This
                // code does not start it, so whether it is running depends on ExecuteManaged.
                managedOperation = managedBusinessOperation.ExecuteManaged();
            }

            return managedOperation;
        }

        /// <summary>
        /// Turns the caller's showViewParameters into a modal popup for the parameter view,
        /// captioned with the operation name and with all controllers created. Only a DetailView is
        /// switched to edit mode; a list view keeps its mode. The Accepting controller is added
        /// after any controllers already present.
        /// </summary>
        private static void SetupShowViewParameters(View view, Controller controller, string boName,
                                                    ShowViewParameters showViewParameters)
        {
            showViewParameters.CreatedView = view;
            showViewParameters.CreatedView.Caption = string.Format(Properties.Resources.ParametersOfBusinessOperation, boName);
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.Context = TemplateContext.PopupWindow;
            showViewParameters.CreateAllControllers = true;

            var detailView = showViewParameters.CreatedView as DetailView;

            if(detailView != null)
            {
                detailView.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
            }

            showViewParameters.Controllers.Add(controller);
        }
    }
}
