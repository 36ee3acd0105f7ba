/*
 * Supplies logic for group participants. Its ExecutorType always reports Group, and
 * DCWorkflowTaskLogic passes that value on for tasks assigned to a group.
 */
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.ToDoList.DC
{
    [DomainLogic(typeof(DCWorkflowGroupParticipant))]
    public class DCWorkflowGroupParticipantLogic : DomainLogicBase<DCWorkflowGroupParticipant>
    {
        public DCWorkflowGroupParticipantLogic(DCWorkflowGroupParticipant instance) : base(instance) { }

        public ExecutorType ExecutorType { get { return ExecutorType.Group; } }
    }
}
