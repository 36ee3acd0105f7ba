// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Security {
    // Users with roles: the permissions come from the roles the user has.
    public class SecurityStrategyComplex : SecurityStrategy, ISecurityComplex, IRoleTypeProvider {
        public SecurityStrategyComplex() { }
        public SecurityStrategyComplex(Type userType, Type roleType, AuthenticationBase authentication) : base(userType, authentication) {
            RoleType = roleType;
        }
        public Type RoleType { get; set; }
        public override IList<Type> GetBusinessClasses() {
            List<Type> result = base.GetBusinessClasses().ToList();
            if (RoleType != null && !result.Contains(RoleType)) result.Add(RoleType);
            return result;
        }
    }
}
