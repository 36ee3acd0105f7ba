/*
 * Non-persistent mix-in for objects counted in measure units. It provides a base unit, a read-only
 * list of usable units, and methods that take a unit and a count to convert toward and away from
 * the base unit.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.DC;
using DevExpress.Xpo;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent, NonPersistentDc]
    [DeferredDeletion(false)]
    public interface UOMObject
    {
        UOM BaseUOM { get; set; }
        [ModelDefault("AllowEdit", "false"), NonPersistentDc]
        IList<UOM> AvailableUOMs { get; }
        decimal ToBaseUOM(UOM sourceUOM, decimal sourceCount);
        decimal FromBaseUOM(UOM targetUOM, decimal currentCount);
    }
}
