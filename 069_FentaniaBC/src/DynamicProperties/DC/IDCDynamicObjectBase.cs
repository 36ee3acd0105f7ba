/*
 * Declares a non-persistent domain component that adds instance-property support and redeclares
 * Dpo with attributes that hide it from list, detail and lookup views.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.BC.DynamicProperties.DC
{
    /// <summary>
    /// Dynamic properties locator.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    [DeferredDeletionAttribute(false)]
    public interface IDCDynamicObjectBase : IInstancePropertiesSupport
    {
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        DynamicPropertiesObject Dpo
        {
            get;
        }
    }
}
