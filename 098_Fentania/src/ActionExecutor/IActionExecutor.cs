/*
 * Contracts for running a simple action through a separate executor that raises Finalized, plus a
 * factory that creates such executors.
 */
using System;
using DevExpress.ExpressApp.Actions;

namespace Fentania.ActionExecutor
{
    public interface IActionExecutor
    {
        event EventHandler Finalized;
        void OnFinalized(EventArgs e);
        void Execute(SimpleAction sender, SimpleActionExecuteEventArgs e);
        void DoExecute();
    }

    public interface IActionExecutorProvider
    {
        IActionExecutor CreateActionExecutor();
    }
}
