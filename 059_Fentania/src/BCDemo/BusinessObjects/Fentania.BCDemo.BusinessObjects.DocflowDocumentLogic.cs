/*
 * Domain logic that supplies the computed Participants and Notes members of DocflowDocument.
 */
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp.DC;
using Fentania.BC.DC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.DC;



namespace Fentania.BCDemo.BusinessObjects
{
    [DomainLogic( typeof( BusinessObjects.DocflowDocument ) )]
    public class DocflowDocumentLogic : DomainLogicBase<DocflowDocument>
    {
        public DocflowDocumentLogic( DocflowDocument instance )
            : base( instance )
        {
        }

        /// <summary>
        /// Returns every DCWorkflowParticipant in the object space, not only those linked to this
        /// document.
        /// </summary>
        public IList<DCWorkflowParticipant> Get_Participants()
        {
            return ObjectSpace.GetObjects<DCWorkflowParticipant>();
        }

        /// <summary>
        /// Copies DocflowNotes into a new list typed as NoteObject. An item that is not a
        /// NoteObject makes Cast throw InvalidCastException during ToList.
        /// </summary>
        public IList<NoteObject> Get_Notes()
        {
            return Instance.DocflowNotes.Cast<NoteObject>().ToList();
        }
    }
}
