/*
 * Declares the non-persisted role contract that combines type and action permission owners, the
 * matrix item factories and the framework role interface, with a name and two flags.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Security.DC {
    [DomainComponent]
    [NonPersistentDc]
    [XafDisplayName("Base Role")]
    public interface IDCSecuritySystemRoleBase:  IDCSecuritySystemTypePermissionsObjectOwner, IPermissionMatrixTypePermissionsOwner, ISecurityRole, INameSupport,IDCSecuritySystemActionOperationPermissionObjectOwner,  IPermissionMatrixActionPermissionsOwner {
        bool CanEditModel { get; set; }
        bool IsAdministrative { get; set; }
        string Name { get; set; }
    }
}
