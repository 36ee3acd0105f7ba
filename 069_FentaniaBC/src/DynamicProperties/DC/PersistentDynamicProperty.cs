/*
 * Declares a persisted dynamic property whose owner is held as an XPWeakReferenceStruct, so the
 * owner need not be one fixed persistent type.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.BC.DynamicProperties.DC {
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface PersistentDynamicProperty : IDCDynamicPropertyBase {

        [Browsable(false)]
        [PersistentDc]
        [DynamicPropertyOwnerProperty]
        XPWeakReferenceStruct Owner { get; set; }
    }
}
