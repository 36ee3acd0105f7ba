/*
 * Specializes PermissionMatrixDisableLinkUnlinkController for DC object permission objects, adding
 * no members.
 */
using DevExpress.ExpressApp.Security.Strategy.PermissionMatrix;

namespace Fentania.Security.DC.PermissionMatrix
{
    public class DCObjectsPermissionMatrixDisableLinkUnlinkController : PermissionMatrixDisableLinkUnlinkController<IDCSecuritySystemObjectPermissionsObject>
    {
    }
}
