/*
 * Declares the application user, combining the security, authentication and model-difference
 * contracts with a required Department. MapInheritance with ParentTable stores it in its parent's
 * table. Because a department cannot be deleted while a user references it, a department stays in
 * place as long as any user points to it.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.DC.Security
{
    [DomainComponent]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [XafDisplayName("User"), ImageName("BO_User")]
    [DeferredDeletion(false)]
    public interface IDCInheritedUser : Fentania.Security.Strategy.DC.IDCSecuritySystemUser,
        DevExpress.ExpressApp.Security.ISecurityUser,
        Fentania.DC.IDCSupportModelDifferences, DevExpress.ExpressApp.ISupportModelDifferences,
        DevExpress.Persistent.Base.Security.IAuthenticationActiveDirectoryUser,
        DevExpress.ExpressApp.Security.ISecurityUserWithRoles,
        DevExpress.Persistent.Base.Security.IAuthenticationStandardUser,
        DevExpress.ExpressApp.Security.IOperationPermissionProvider
    {
        #region Department
        [RuleRequiredField("departmentReqField", DefaultContexts.Save, "Необходимо указать департамент")]
        Fentania.Northwind.DC.Classifiers.Department Department { get; set; }
        #endregion
    }
}
