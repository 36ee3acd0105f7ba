/*
 * Postal contact entry kept in the ContactInfo parent table; its AddressInfo is aggregated, so it
 * is owned by the entry and deleted with it.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [XafDisplayName("Post")]
    [ImageName("BO_CD_Post")]
    [DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface Post : ContactInfo
    {
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo AddressInfo { get; set; }
    }
}
