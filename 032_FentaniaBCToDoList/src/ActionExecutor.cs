/*
 * Wraps a workflow task together with the running application and gives callers a Finalized event
 * for when its work ends. Execute and DoExecute are empty virtual hooks here. This class therefore
 * never raises Finalized by itself; only code that calls OnFinalized does.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using Fentania.BC.ToDoList.DC;
using Fentania.ActionExecutor;
using Fentania.BC.ToDoList;
using Fentania;

namespace Fentania.BC.ToDoList
{
    public class ActionExecutor<T> : IActionExecutor where T : DCWorkflowTask
    {
        public ActionExecutor(T task)
        {
            // The application is taken from the static module, so FentaniaModule.Application must be
            // set before any executor is created.
            Application = FentaniaModule.Application;
            TaskOwner = task;
        }
        public XafApplication Application { get; private set; }
        public T TaskOwner { get; private set; }
        public virtual void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e)
        {
        }

        public virtual void DoExecute()
        {
        }

        public event EventHandler Finalized;
        /// <summary>
        /// Raises Finalized with this executor as sender; with no subscribers it does nothing.
        /// </summary>
        public virtual void OnFinalized(EventArgs e)
        {
            if (Finalized != null)
                Finalized(this, e);
        }
    }
}
