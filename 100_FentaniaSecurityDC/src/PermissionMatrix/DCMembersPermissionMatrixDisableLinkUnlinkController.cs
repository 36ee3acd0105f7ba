/*
 * Specializes PermissionMatrixDisableLinkUnlinkController for DC member permission objects, adding
 * no members.
 */
using DevExpress.ExpressApp.Security.Strategy.PermissionMatrix;

namespace Fentania.Security.DC.PermissionMatrix
{
    public class DCMembersPermissionMatrixDisableLinkUnlinkController :
      PermissionMatrixDisableLinkUnlinkController<IDCSecuritySystemMemberPermissionsObject> {
    }
}
