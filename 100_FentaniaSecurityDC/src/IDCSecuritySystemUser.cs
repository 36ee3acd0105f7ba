/*
 * Declares the user entity, combining the framework user, role and authentication interfaces with
 * an active flag, a first-logon password change flag and its own role list.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using Fentania.Base;
using DevExpress.ExpressApp.Security;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Authentication;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.Security;
using DevExpress.Xpo;
using Fentania.XF;

namespace Fentania.Security.DC {
    [DomainComponent]
    [ImageName("BO_User")]
    [XafDisplayName("User")]
    [XafDefaultProperty("UserName")]
    public interface IDCSecuritySystemUser : ISecurityUser, IAuthenticationActiveDirectoryUser,ISecurityUserWithRoles, IAuthenticationStandardUser, IOperationPermissionProvider, 
        IXFEntity {
        bool ChangePasswordOnFirstLogon {
            get;
            set;
        }
        bool IsActive {get; set; }
        /// <summary>
        /// A role is required on save only for users whose IsActive is true; inactive users can be
        /// saved with no roles.
        /// </summary>
        [ManyToManyAlias("Users-Roles", "Role"), XafDisplayName("Roles"), RuleRequiredField("IDCSecuritySystemUser. Role is required", DefaultContexts.Save, TargetCriteria = "IsActive=True")]
        IList<IDCSecuritySystemRole> DCRoles { get; }
        /// <summary>
        /// Hidden from normal views but marked SecurityBrowsable, and sized at 1000 characters.
        /// </summary>
        [FieldSize(1000), Browsable(false), SecurityBrowsable]
        string StoredPassword { get; set; }
        /// <summary>
        /// Required and unique on save, up to 100 characters.
        /// </summary>
        [RuleRequiredField("IDCSecuritySystemUser. UserName is required", "Save"), RuleUniqueValue("IDCSecuritySystemUser. UserName should be unique", "Save"), FieldSize(100)]
        string UserName { get; set; }
        [Browsable(false)]
        IList<ISecurityRole> Roles { get; }
    }
}
