/*
 * Non-persistent mix-in that adds a single decimal Price to an object.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface PriceSupport
    {
        decimal Price { get; set; }
    }
}
