/*
 * Supplies domain logic for approval-signature tasks. The IsApprovalSignature property always
 * reads true. CreateActionExecutor wraps the task instance in a
 * DocflowApprovalSignatureTaskActionExecutor.
 */
using DevExpress.ExpressApp.DC;
using System;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.Docflow.DC.Tasks
{
    [DomainLogic(typeof(IDocflowApprovalSignatureTask))]
    public class IDocflowApprovalSignatureTaskLogic : DomainLogicBase<IDocflowApprovalSignatureTask>
    {
        public IDocflowApprovalSignatureTaskLogic(IDocflowApprovalSignatureTask instance) : base(instance)
        {
        }
        public Boolean Get_IsApprovalSignature() { return true; }

        public IActionExecutor CreateActionExecutor()
        {
            return new DocflowApprovalSignatureTaskActionExecutor(Instance);
        }
    }
}
