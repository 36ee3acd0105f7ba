/*
 * Declares the user component for the security system. It combines the security-user, role-holder,
 * standard and Active Directory authentication contracts with model-difference storage. DCRoles
 * links users to roles through the Users-Roles many-to-many alias, and a hidden Roles list of
 * ISecurityRole is also declared.
 */
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.Security;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using System.Collections.Generic;
using Fentania.DC;
using Fentania.Model;

namespace Fentania.Security.Strategy.DC {
    [ImageName("BO_User")]
    [DomainComponent]
    [XafDisplayName("User")]
    [XafDefaultProperty("UserName")]
    [DeferredDeletion(false)]
    public interface IDCSecuritySystemUser : ISecurityUser, ISecurityUserWithRoles, IAuthenticationStandardUser, IAuthenticationActiveDirectoryUser, IDCSupportModelDifferences, IOperationPermissionProvider {
        [RuleUniqueValue("IDCSecuritySystemUser. UserName should be unique", "Save")]
        [RuleRequiredField("IDCSecuritySystemUser. UserName is required", "Save")]
        string UserName { get; set; }
        /// <summary>
        /// StoredPassword has unlimited length and is hidden from the normal property grid.
        /// </summary>
        [Browsable(false)]
        [SecurityBrowsable]
        [DevExpress.ExpressApp.DC.FieldSize(-1)]
        string StoredPassword { get; set; }
        bool ChangePasswordOnFirstLogon { get; set; }
        bool IsActive { get; set; }
        /// <summary>
        /// An active user needs at least one role to be saved. Inactive users are exempt because
        /// the rule's TargetCriteria is IsActive=True.
        /// </summary>
        [XafDisplayName("Roles")]
        [RuleRequiredField("IDCSecuritySystemUser. Role is required", DefaultContexts.Save, TargetCriteria = "IsActive=True")]
        [ManyToManyAlias("Users-Roles", "Role")]
        IList<IDCSecuritySystemRole> DCRoles { get; }
        [Browsable(false)]
        IList<ISecurityRole> Roles { get; }
        [FieldSize(-1)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        string Model { get; set; }
    }
}
