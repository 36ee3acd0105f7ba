using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
    /// <summary>
    /// The root contract of the BC domain components.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface FentaniaObject
    {
    }
}
