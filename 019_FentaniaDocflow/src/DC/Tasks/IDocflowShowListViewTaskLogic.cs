/*
 * Provides domain logic for IDocflowShowListViewTask. Its CreateActionExecutor returns a new
 * DocflowShowListViewTaskActionExecutor around the task instance, so every call gets its own
 * executor.
 */
using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;
using Fentania.Docflow.Controllers;

namespace Fentania.Docflow.DC.Tasks
{
    [DomainLogic(typeof (IDocflowShowListViewTask))]
    public class IDocflowShowListViewTaskLogic : DomainLogicBase<IDocflowShowListViewTask>
    {
        public IDocflowShowListViewTaskLogic(IDocflowShowListViewTask instance) : base(instance) { }

        public IActionExecutor CreateActionExecutor()
        {
            return new DocflowShowListViewTaskActionExecutor(Instance);
        }
    }
}
