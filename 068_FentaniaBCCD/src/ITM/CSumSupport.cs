/*
 * Non-persistent mix-in that combines Sum and currency support and adds a CSum amount.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface CSumSupport: SumSupport, CurrencySupport
    {
        decimal CSum { get; set; }
    }
}
