using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
    /// <summary>
    /// A classifier entry: code, names, description; its logic keeps the names following the code.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface ClassifierItem : FentaniaObject, AsStringSupport, CodeSupport, NameSupport, ShortNameSupport, DescriptionSupport, IClassifierItem
    {
    }
}
