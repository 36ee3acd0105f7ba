/*
 * Base for the runners that carry out one method, Execute or Rollback, of a business operation
 * inside the XAF application. Create picks the subclass for a method. The subclass's Run prepares
 * any parameter dialog and ends in RunAsManagedOperation. That method asks the subclass's
 * ExecuteMethodManaged for a started managed operation, then shows either a start message or a
 * synchronous progress dialog. The result view is built through the createResultViewParameters
 * callback, which receives this runner's Method.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.Properties;
using Fentania.ManagedOperations;
using Fentania.Utils;

namespace Fentania.BC.BusinessOperations
{
    public abstract class BOMethodRunner
    {
        /// <summary>
        /// Also used by the Execute runner, which names its input-parameter detail views through
        /// GetInputParametersDetailViewId.
        /// </summary>
        public const string InputParametersDetailViewIdPrefix = "BODPO_InputParameters";

        protected BOMethodRunner(XafApplication application, BusinessOperationMethod method)
        {
            Application = application;
            Method = method;
        }

        public XafApplication Application { get; private set; }
        public BusinessOperationMethod Method { get; private set; }

        public abstract void Run(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation,
                                 ShowViewParameters showViewParameters);

        /// <summary>
        /// Only Execute and Rollback have runners, and any other enum value throws
        /// InvalidOperationException. Each call returns a new runner.
        /// </summary>
        public static BOMethodRunner Create(XafApplication application, BusinessOperationMethod method)
        {
            switch(method)
            {
                case BusinessOperationMethod.Execute:
                    return new BOMethodRunnerExecute(application);
                case BusinessOperationMethod.Rollback:
                    return new BOMethodRunnerRollback(application);
                default:
                    throw new InvalidOperationException(string.Format("Method {0} is not supported.", method));
            }
        }

        /// <summary>
        /// Example: id "Foo" gives "BODPO_InputParameters_Foo_DetailView". A null id becomes an
        /// empty segment, giving "BODPO_InputParameters__DetailView".
        /// </summary>
        public static string GetInputParametersDetailViewId(string businessOperationId)
        {
            return string.Format("{0}_{1}_{2}", InputParametersDetailViewIdPrefix, businessOperationId, "DetailView");
        }

        /// <summary>
        /// ExecuteMethodManaged starts the operation before the execution way is examined, so this
        /// method only decides what the user sees while it runs.
        /// </summary>
        public void RunAsManagedOperation(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation,
                                          ShowViewParameters showViewParameters)
        {
            IManagedOperation managedOperation = ExecuteMethodManaged(businessOperation);

            switch(businessOperation.Model.ExecutionWay)
            {
                // Nothing waits for completion here: showViewParameters only gets an information
                // message naming the started operation, and the result callback is never called on
                // this path.
                case ExecutionWays.Asynchronous:
                    {
                        MessageObject.CreateMessageInfo(showViewParameters, Application,
                            Resources.InformationMessageCaption, string.Format(Resources.BusinessOperationStarted, managedOperation.Name));
                    }
                    break;
                case ExecutionWays.Synchronous:
                    {
                        // The progress dialog is set up only for the concrete ManagedOperation
                        // type. Any other IManagedOperation implementation runs with no dialog and
                        // no result view.
                        var operation = managedOperation as ManagedOperation;

                        if(operation != null)
                        {
                            var helper = SyncManagedOperationHelper.CreateHelper(operation);
                            helper.InitShowViewParameters(showViewParameters, false);

                            // If the helper left no DialogController among the controllers,
                            // nothing is hooked and no result view is produced.
                            var dialogController = showViewParameters.Controllers.OfType<DialogController>().FirstOrDefault();

                            if(dialogController != null)
                            {
                                // The result view parameters are filled into the Accepting event's
                                // own ShowViewParameters, so the result view appears only when the
                                // user accepts the progress dialog.
                                dialogController.Accepting += (sender, args) =>
                                                              createResultViewParameters(Method, businessOperation, args.ShowViewParameters);
                            }
                        }
                    }
                    break;
                default:
                    // Reached for an ExecutionWays value not handled above. The operation has
                    // already been started by this point.
                    throw new InvalidOperationException(string.Format(Resources.InvalidExecutionWay, businessOperation.Model.ExecutionWay));
            }
        }

        /// <summary>
        /// Operations created here are kept in the global zone (the application's store) and are not started; the caller
        /// sets ProcessCode and starts them.
        /// </summary>
        protected IManagedOperation CreateManagedOperation(string name)
        {
            var managedOperation = new ManagedOperation(Application);
            managedOperation.Name = name;
            managedOperation.ZoneType = ManagedOperationZoneTypes.Global;

            return managedOperation;
        }

        /// <summary>
        /// Executes the method managed.
        /// </summary>
        /// <param name="businessOperation">The business operation.</param>
        protected abstract IManagedOperation ExecuteMethodManaged(IBusinessOperation businessOperation);
    }
}
