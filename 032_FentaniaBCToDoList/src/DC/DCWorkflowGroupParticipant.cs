/*
 * Declares a participant that stands for a group: a persisted domain component whose hidden
 * Participants list holds its members, each of them a participant too.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.BC.ToDoList.DC
{
    [DomainComponent, DeferredDeletion(false)]
    public interface DCWorkflowGroupParticipant : DCWorkflowParticipant
    {
        [VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
        IList<DCWorkflowParticipant> Participants { get; }
    }
}
