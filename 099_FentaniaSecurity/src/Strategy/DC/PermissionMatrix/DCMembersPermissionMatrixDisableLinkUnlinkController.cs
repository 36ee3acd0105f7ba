/*
 * Applies the framework's link/unlink-disabling matrix controller to member permission objects
 * unchanged.
 */
using DevExpress.ExpressApp.Security.Strategy.PermissionMatrix;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
    public class DCMembersPermissionMatrixDisableLinkUnlinkController : PermissionMatrixDisableLinkUnlinkController<IDCSecuritySystemMemberPermissionsObject> {
    }
}
