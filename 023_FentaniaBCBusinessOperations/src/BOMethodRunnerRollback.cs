/*
 * Runs a business operation's Rollback method. Unlike the execute runner it never asks for
 * parameters: Run either defers the rollback to the Accepting event of a view the caller already
 * created, or starts it at once. ExecuteMethodManaged mirrors the execute runner. It uses
 * RollbackManaged, or a started global managed operation that calls Rollback.
 */
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using Fentania.BC.BusinessOperations.Model;
using Fentania.ManagedOperations;

namespace Fentania.BC.BusinessOperations
{
    public class BOMethodRunnerRollback : BOMethodRunner
    {
        public BOMethodRunnerRollback(XafApplication application) : base(application, BusinessOperationMethod.Rollback) {}

        public override void Run(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation,
                                 ShowViewParameters showViewParameters)
        {
            // The rollback then runs only when that view is accepted, and the result view is built
            // from the Accepting event's ShowViewParameters, not from the caller's.
            if(showViewParameters.CreatedView != null)
            {
                // A new controller created here is added to showViewParameters.Controllers,
                // as in the execute runner.
                DialogController dialogController = showViewParameters.Controllers.OfType<DialogController>().FirstOrDefault();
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
                RunOperationCore(createResultViewParameters, businessOperation, showViewParameters);
            }
        }

        /// <summary>
        /// Virtual hook between the dialog logic and RunAsManagedOperation. It is separate from the
        /// execute runner's RunOperationCore, so each can be overridden on its own.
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

            // The wrapper's process code ignores its argument and calls Rollback. The wrapper is
            // started here because RunAsManagedOperation does not start it.
            if(managedBusinessOperation == null)
            {
                managedOperation = CreateManagedOperation(businessOperation.Name);
                managedOperation.ProcessCode = pc => businessOperation.Rollback();
                managedOperation.Start();
            }
            else
            {
                managedOperation = managedBusinessOperation.RollbackManaged();
            }

            return managedOperation;
        }
    }
}
