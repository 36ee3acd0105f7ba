/*
 * Requires a CreateItem that returns a type permission object for a given target type.
 */
using System;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Strategy.DC {
    public interface IPermissionMatrixTypePermissionsOwner {
        IDCSecuritySystemTypePermissionObject CreateItem(Type targetType);
    }
}
