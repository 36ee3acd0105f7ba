// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security {
    public interface ISecurityStrategyBase {
        object User { get; }
        object UserId { get; }
        string UserName { get; }
        Type UserType { get; }
        object LogonParameters { get; }
        bool IsAuthenticated { get; }
        void Logon(IObjectSpace objectSpace);
        void Logoff();
        IList<Type> GetBusinessClasses();
    }

    // A security that answers permission requests from the permissions of the user logged on.
    public interface IRequestSecurity {
        bool IsGranted(IPermissionRequest permissionRequest);
        void ReloadPermissions();
    }

    // A security whose users have roles that hold their permissions.
    public interface ISecurityComplex {
    }

    public interface IRoleTypeProvider {
        Type RoleType { get; }
    }

    public interface ISecurityRole {
        string Name { get; }
    }

    public interface ISecurityUserWithRoles {
        IList<ISecurityRole> Roles { get; }
    }

    // A user, role or permission object: its own permissions and the providers nested in it.
    public interface IOperationPermissionProvider {
        IEnumerable<IOperationPermission> GetPermissions();
        IEnumerable<IOperationPermissionProvider> GetChildren();
    }
}
