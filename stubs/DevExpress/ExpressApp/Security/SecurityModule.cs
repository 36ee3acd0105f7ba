// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Security.Strategy;

namespace DevExpress.ExpressApp.Security {
    // Exports the business classes of the application's security: its user, role and logon
    // parameters types, and the permission classes of stored roles.
    public sealed class SecurityModule : ModuleBase {
        public Type UserType { get; set; }
        static SecurityModule() {
            DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new CurrentUserIdOperator());
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            List<Type> types = new List<Type>();
            if (UserType != null) types.Add(UserType);
            if (application.Security != null) types.AddRange(application.Security.GetBusinessClasses());
            IRoleTypeProvider roles = application.Security as IRoleTypeProvider;
            if (roles != null && roles.RoleType != null && typeof(SecuritySystemRole).IsAssignableFrom(roles.RoleType)) {
                types.AddRange(new[] { typeof(SecuritySystemTypePermissionObject), typeof(SecuritySystemObjectPermissionsObject), typeof(SecuritySystemMemberPermissionsObject) });
            }
            foreach (Type type in types.Where(t => t != null && !AdditionalExportedTypes.Contains(t)).ToList()) AdditionalExportedTypes.Add(type);
        }
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return Type.EmptyTypes;
        }
    }
}
