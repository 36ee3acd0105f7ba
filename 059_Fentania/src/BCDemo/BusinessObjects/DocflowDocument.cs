using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow;

namespace Fentania.BCDemo.BusinessObjects
{
    /// <summary>
    /// The demo's document: the docflow document, its participants and notes given by DocflowDocumentLogic
    /// (a notes owner, so Add Note offers a note on it).
    /// </summary>
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface DocflowDocument : IDocflowSupport, NotesSupport
    {
        IList<DCWorkflowParticipant> Participants { get; }
    }
}
