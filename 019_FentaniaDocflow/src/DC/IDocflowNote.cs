/*
 * Describes a note on a docflow document, arranged as a tree. DocflowNotes holds the aggregated
 * child notes and DocflowParentNote points back to the parent. Document marks the owning document,
 * and Task can tie the note to one entry of the task hierarchy.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList.DC;

namespace Fentania.Docflow.DC
{
	[XafDefaultProperty("Title")]
	[XafDisplayName("DocflowNote")]
	[DomainComponent]
	[DeferredDeletion(false)]
	public interface IDocflowNote : BC.DC.NoteObject, NotesSupport, IDocflowNotesSupport
    {
        [ModelDefault("AllowEdit", "false")]
        [VisibleInListView(false)]
		[Owner]
		IDocflowSupport Document { get; set; }

        /// <summary>
        /// Hides the DocflowNotes inherited from IDocflowNotesSupport and redeclares it as the
        /// children side of the note tree, paired with DocflowParentNote.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        [ChildrenProperty]
        [ModelDefault("AllowEdit", "false")]
        new IList<IDocflowNote> DocflowNotes { get; }

        [ModelDefault("AllowEdit", "false")]
        [VisibleInListView(false)]
        [ParentProperty]
		IDocflowNote DocflowParentNote { get; set; }

        /// <summary>
        /// Not editable in the UI and hidden in list views, so it is set by code rather than by the
        /// user.
        /// </summary>
        [ModelDefault("AllowEdit", "false")]
        [VisibleInListView(false)]
		IDocflowTasksHierarchy Task { get; set; }
	}
}
