/*
 * Supplies shared participant logic: the key as ParticipantId, the User kind, and a save step.
 */
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.ToDoList.DC
{
    [DomainLogic(typeof(DCWorkflowParticipant))]
    public class WorkflowParticipantLogic : DomainLogicBase<DCWorkflowParticipant>
    {
        public WorkflowParticipantLogic(DCWorkflowParticipant instance) : base(instance) { }

        public void OnSaving()
        {
            // Groups keep ParticipantsIds unchanged; any other participant stores its own id as
            // text on each save.
            if (!(Instance is DCWorkflowGroupParticipant)) Instance.ParticipantsIds = InstanceId.ToString();
        }

        public object ParticipantId { get { return InstanceId; } }

        public ExecutorType ExecutorType { get { return ExecutorType.User; } }
    }
}
