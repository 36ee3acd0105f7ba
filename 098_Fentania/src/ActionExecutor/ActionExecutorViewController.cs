/*
 * Wires a simple action supplied by a subclass to an executor created by the current object. The
 * controller targets views of IActionExecutorProvider objects. On activation it takes the action
 * from GetActionCore, requires multiple selected objects and subscribes DoExecute. DoExecute casts
 * View.CurrentObject to the provider and passes the action and event arguments to the executor
 * that the provider creates.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.ActionExecutor {
    public abstract class ActionExecutorViewController : ViewController
    {
        protected ActionExecutorViewController()
        {
            TargetObjectType = typeof(IActionExecutorProvider);
        }

        protected abstract SimpleAction GetActionCore();

        protected override void OnActivated()
        {
            base.OnActivated();

            var action = GetActionCore();
            if (action == null)
                throw new System.InvalidOperationException("GetActionCore() must return action.");

            action.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            action.Execute += DoExecute;
        }

        protected override void OnDeactivated()
        {
            // GetActionCore is called again here, so it must return the same action instance as on
            // activation, or the handler stays attached.
            var action = GetActionCore();
            if (action != null)
                action.Execute -= DoExecute;

            base.OnDeactivated();
        }

        public virtual void DoExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            var executor = (IActionExecutorProvider)View.CurrentObject;
            executor.CreateActionExecutor().Execute((SimpleAction)sender, e);
        }
    }
}
