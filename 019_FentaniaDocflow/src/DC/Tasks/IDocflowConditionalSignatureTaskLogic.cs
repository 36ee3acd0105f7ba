/*
 * Gives IDocflowConditionalSignatureTask a CreateActionExecutor method that returns a new
 * DocflowConditionalSignatureTaskActionExecutor for the task on each call.
 */
using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.Docflow.DC.Tasks {
    [DomainLogic(typeof(IDocflowConditionalSignatureTask))]
    public class IDocflowConditionalSignatureTaskLogic : DomainLogicBase<IDocflowConditionalSignatureTask> {
        public IDocflowConditionalSignatureTaskLogic(IDocflowConditionalSignatureTask instance) : base(instance) {}

        public IActionExecutor CreateActionExecutor() {
            return new DocflowConditionalSignatureTaskActionExecutor(Instance);
        }
    }
}
