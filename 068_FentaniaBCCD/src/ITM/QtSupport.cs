/*
 * Non-persistent mix-in that adds a decimal quantity and the measure unit it is counted in.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface QtSupport
    {
        decimal Qt { get; set; }
        UOM Uom { get; set; }
    }
}
