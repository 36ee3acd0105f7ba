/*
 * Declares the base role component. It combines the type-permission and action-permission owner
 * contracts with ISecurityRole and INameSupport, and adds the CanEditModel and IsAdministrative
 * flags.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Security.Strategy.DC.PermissionMatrix;

namespace Fentania.Security.Strategy.DC
{
    [XafDisplayName("Base Role")]
    [DeferredDeletion(false)]
    [DomainComponent]
    public interface IDCSecuritySystemRoleBase : IPermissionMatrixTypePermissionsOwner, ISecurityRole, INameSupport, IPermissionMatrixActionPermissionsOwner, IDCSecuritySystemTypePermissionsObjectOwner, IDCSecuritySystemActionOperationPermissionObjectOwner
    {
        bool CanEditModel { get; set; }
        bool IsAdministrative { get; set; }
        /// <summary>
        /// On save, Name must be non-empty and must not already be used by another role. Each rule
        /// carries its own id and message.
        /// </summary>
        [RuleUniqueValue("IDCSecuritySystemRoleBase. Role name should be unique", "Save",
            "The role with the entered Name was already registered within the system")]
        [RuleRequiredField("IDCSecuritySystemRoleBase. Role name is required", "Save", "The role Name must not be empty")]
        string Name { get; set; }
    }
}
