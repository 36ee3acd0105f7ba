/*
 * Declares the persisted participant contract: an uneditable name, hidden id data and group
 * membership, plus a kind that each logic class supplies.
 */
using System.Collections.Generic;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.ToDoList.DC
{
    [DomainComponent, DeferredDeletion(false)]
    public interface DCWorkflowParticipant
    {
        [FieldSize(200), Custom("AllowEdit", "false")]
        string ParticipantName { get; set; }
        /// <summary>
        /// FieldSize(-1) leaves the column unlimited; WorkflowParticipantLogic fills it with the
        /// participant's own id for non-group participants.
        /// </summary>
        [FieldSize(-1), VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
        string ParticipantsIds { get; set; }
        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false)]
        IList<DCWorkflowGroupParticipant> Groups { get; }
        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false)]
        object ParticipantId { get; }
        ExecutorType ExecutorType { get; }
    }
}
