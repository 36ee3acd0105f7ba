/*
 * Declares an object whose dynamic properties form an aggregated, hidden collection of
 * PersistentDynamicProperty items, each linked back through its Owner property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace Fentania.BC.DynamicProperties.DC {
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface PersistentDynamicObject : IDCDynamicObjectBase, IInstancePropertiesSupport {

        [Browsable(false)]
        [NonPersistentDc]
        [BackReferenceProperty("Owner")]
        [DevExpress.ExpressApp.DC.Aggregated]
        [DynamicPropertiesProperty]
        IList<PersistentDynamicProperty> DynamicProperties { get; }
    }
}
