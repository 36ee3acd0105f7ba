using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace Fentania.Northwind.DC.Security
{
    /// <summary>
    /// The programs' role type (with IDCInheritedUser); roles are stored in the parent role table.
    /// </summary>
    [DomainComponent]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [XafDisplayName("Role"), ImageName("BO_Role")]
    [DeferredDeletion(false)]
    public interface IDCInheritedRole : Fentania.Security.Strategy.DC.IDCSecuritySystemRole
    {
    }
}
