/*
 * Declares the concrete role component on top of IDCSecuritySystemRoleBase. It joins users through
 * the Users-Roles many-to-many alias and forms a role hierarchy through the ParentRoles-ChildRoles
 * alias, with ChildRoles and ParentRoles as its two ends.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using System.Collections.Generic;
using Fentania.Base;

namespace Fentania.Security.Strategy.DC
{
    [ImageName("BO_Role")]
    [DomainComponent]
    [DeferredDeletion(false)]
    [XafDisplayName("Role")]
    public interface IDCSecuritySystemRole : IDCSecuritySystemRoleBase
    {
        [ManyToManyAlias("Users-Roles", "User")]
        IList<IDCSecuritySystemUser> Users { get; }
        [ManyToManyAlias("ParentRoles-ChildRoles", "Child")]
        IList<IDCSecuritySystemRole> ChildRoles { get; }
        [ManyToManyAlias("ParentRoles-ChildRoles", "Parent")]
        IList<IDCSecuritySystemRole> ParentRoles { get; }
    }
}
