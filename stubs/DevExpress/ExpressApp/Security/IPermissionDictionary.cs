// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Security {
    public interface IPermissionDictionary {
        IEnumerable<T> GetPermissions<T>() where T : IOperationPermission;
        T FindFirst<T>() where T : IOperationPermission;
    }

    public class PermissionDictionary : IPermissionDictionary {
        private readonly List<IOperationPermission> permissions;

        public PermissionDictionary(IEnumerable<IOperationPermission> permissions) {
            this.permissions = new List<IOperationPermission>(permissions);
        }
        public IEnumerable<T> GetPermissions<T>() where T : IOperationPermission {
            return permissions.OfType<T>();
        }
        public T FindFirst<T>() where T : IOperationPermission {
            return permissions.OfType<T>().FirstOrDefault();
        }
    }
}
