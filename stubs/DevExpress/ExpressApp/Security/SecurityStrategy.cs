// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security {
    // Answers permission requests from the permissions the logged-on user's providers give (the user,
    // its roles and their permission objects), through one processor per request type.
    public class SecurityStrategy : SecurityStrategyBase, IRequestSecurity, ISelectDataSecurityProvider {
        public const string AdministratorRoleName = "Administrator";
        private static readonly List<Type> additionalSecuredTypes = new List<Type>();
        private IPermissionDictionary permissions;
        private Dictionary<Type, IPermissionRequestProcessor> processors;

        public SecurityStrategy() { }
        public SecurityStrategy(Type userType, AuthenticationBase authentication) : base(userType, authentication) { }

        public event EventHandler<CustomizeRequestProcessorsEventArgs> CustomizeRequestProcessors;

        // Non-persistent types whose objects are secured as well.
        public static IList<Type> AdditionalSecuredTypes {
            get { return additionalSecuredTypes; }
        }
        public IPermissionDictionary PermissionDictionary {
            get { return permissions ?? (permissions = new PermissionDictionary(CollectPermissions(User))); }
        }

        public bool IsGranted(IPermissionRequest permissionRequest) {
            if (permissionRequest == null) throw new ArgumentNullException("permissionRequest");
            if (processors == null) {
                processors = new Dictionary<Type, IPermissionRequestProcessor>();
                processors[typeof(ServerPermissionRequest)] = new ServerPermissionRequestProcessor(PermissionDictionary);
                processors[typeof(ModelOperationPermissionRequest)] = new ModelOperationPermissionRequestProcessor(PermissionDictionary);
                processors[typeof(ClientServer.ClientPermissionRequest)] = new ClientServer.ClientPermissionRequestProcessor(processors[typeof(ServerPermissionRequest)]);
                if (CustomizeRequestProcessors != null) CustomizeRequestProcessors(this, new CustomizeRequestProcessorsEventArgs(processors, PermissionDictionary));
            }
            for (Type type = permissionRequest.GetType(); type != null; type = type.BaseType) {
                IPermissionRequestProcessor processor;
                if (processors.TryGetValue(type, out processor)) return processor.IsGranted(permissionRequest);
            }
            throw new InvalidOperationException(string.Format("No permission request processor is registered for '{0}'.", permissionRequest.GetType().FullName));
        }

        // Reads answered from the permissions of the user logged on now (none when nobody is).
        public ISelectDataSecurity CreateSelectDataSecurity() {
            return new ServerPermissionRequestProcessor(PermissionDictionary);
        }
        // Reads the user and its permissions again from the store.
        public void ReloadPermissions() {
            XPObjectSpace logonSpace = LogonObjectSpace as XPObjectSpace;
            if (User != null && logonSpace != null) {
                XPObjectSpace objectSpace = new XPObjectSpace(new UnitOfWork(logonSpace.Session.DataLayer));
                object user = objectSpace.GetObjectByKey(User.GetType(), UserId);
                if (user != null) SetUser(user, objectSpace);
                else objectSpace.Dispose();
            }
            ClearPermissions();
        }

        protected override void SetUser(object user, IObjectSpace objectSpace) {
            base.SetUser(user, objectSpace);
            ClearPermissions();
        }
        private void ClearPermissions() {
            permissions = null;
            processors = null;
        }

        private static IEnumerable<IOperationPermission> CollectPermissions(object user) {
            List<IOperationPermission> result = new List<IOperationPermission>();
            HashSet<object> visited = new HashSet<object>(new ReferenceComparer());
            Stack<IOperationPermissionProvider> pending = new Stack<IOperationPermissionProvider>();
            if (user is IOperationPermissionProvider) pending.Push((IOperationPermissionProvider)user);
            while (pending.Count > 0) {
                IOperationPermissionProvider provider = pending.Pop();
                if (!visited.Add(provider)) continue;
                result.AddRange(provider.GetPermissions() ?? new IOperationPermission[0]);
                foreach (IOperationPermissionProvider child in provider.GetChildren() ?? new IOperationPermissionProvider[0]) {
                    if (child != null) pending.Push(child);
                }
            }
            return result;
        }

        private sealed class ReferenceComparer : IEqualityComparer<object> {
            bool IEqualityComparer<object>.Equals(object x, object y) {
                return ReferenceEquals(x, y);
            }
            public int GetHashCode(object obj) {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
