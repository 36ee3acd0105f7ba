using System.Collections;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
    /// <summary>
    /// An object that carries notes; NotesSupportLogic finds them through the "Notes" term.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface NotesSupport : INotesSupport
    {
        [Browsable(false)]
        new IList Notes { get; }
    }
}
