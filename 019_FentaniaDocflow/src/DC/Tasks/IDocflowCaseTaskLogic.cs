/*
 * Supplies the domain logic for IDocflowCaseTask. Each call to CreateActionExecutor returns a new
 * DocflowCaseTaskActionExecutor bound to the current task instance.
 */
namespace Fentania.Docflow.DC.Tasks {
    using DevExpress.ExpressApp.DC;

    using Fentania.ActionExecutor;
    using Fentania.BC.DC;
    using Fentania.DC;

    [DomainLogic(typeof(IDocflowCaseTask))]
    public class IDocflowCaseTaskLogic : DomainLogicBase<IDocflowCaseTask> {
        public IDocflowCaseTaskLogic(IDocflowCaseTask instance) : base(instance) { }

        public IActionExecutor CreateActionExecutor() {
            return new DocflowCaseTaskActionExecutor(Instance);
        }
    }
}
