/*
 * Non-persistent mix-in that adds a CPrice amount to the CurrencySupport members.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface CPriceSupport: CurrencySupport
    {
        decimal CPrice { get; set; }
    }
}
