using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.CD.ITM
{
    /// <summary>
    /// Non-persistent mix-in joining quantity, currency price and sum.
    /// </summary>
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface QtCPriceSumSupport : QtSupport, CPriceSupport, SumSupport
    {
    }
}
