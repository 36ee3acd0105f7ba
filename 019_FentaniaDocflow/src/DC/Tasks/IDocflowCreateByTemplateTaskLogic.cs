/*
 * Provides domain logic for IDocflowCreateByTemplateTask. Its CreateActionExecutor returns a new
 * DocflowCreateByTemplateTaskActionExecutor around the task instance, so every call gets its own
 * executor.
 */
using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;
using Fentania.Docflow.Controllers;

namespace Fentania.Docflow.DC.Tasks
{
    [DomainLogic(typeof(IDocflowCreateByTemplateTask))]
    public class IDocflowCreateByTemplateTaskLogic : DomainLogicBase<IDocflowCreateByTemplateTask>
    {
        public IDocflowCreateByTemplateTaskLogic(IDocflowCreateByTemplateTask instance) : base(instance) { }

        public IActionExecutor CreateActionExecutor()
        {
            return new DocflowCreateByTemplateTaskActionExecutor(Instance);
        }
    }
}
