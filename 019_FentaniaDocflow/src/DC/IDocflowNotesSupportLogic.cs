/*
 * Binds domain logic to IDocflowNotesSupport through DomainLogicBase, adding no members of its
 * own.
 */
using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.Docflow.DC
{
    [DomainLogic(typeof(IDocflowNotesSupport))]
    public class IDocflowNotesSupportLogic : DomainLogicBase<IDocflowNotesSupport>
    {
        public IDocflowNotesSupportLogic(IDocflowNotesSupport instance) : base(instance)
        {
        }
    }
}
