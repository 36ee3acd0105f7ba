/*
 * Non-persistent mix-in that adds a single decimal Sum to an object.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface SumSupport
    {
        decimal Sum { get; set; }
    }
}
