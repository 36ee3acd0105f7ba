using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
    /// <summary>
    /// The contract of document lines.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface LineObject : FentaniaObject
    {
    }
}
