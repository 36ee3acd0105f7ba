using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.DC.Classifiers
{
    /// <summary>
    /// Registered by the module beside Specification; nothing reads members of it.
    /// </summary>
    [DomainComponent]
    public interface SpecificationNew
    {
    }
}
