/*
 * Describes one workplace by the role name it is tied to and resolves a display name for it from
 * the roles in the Fentania application model.
 */
using System.Linq;
using Fentania.Model;
using Fentania.Security.Model;

namespace Fentania.Workplace {
    public class WorkplaceDescriptor {
        public WorkplaceDescriptor() {
        }

        public WorkplaceDescriptor(string roleName) {
            RoleName = roleName;
        }

        public string RoleName { get; private set; }

        public string Name {
            get {
                if(!string.IsNullOrEmpty(RoleName)) {
                    // Matches the role by Id; an unknown id falls back to the raw role name, and a
                    // descriptor without a role shows the resource text instead.
                    var role = FentaniaModule.Application.Model.Fentania().Security().Roles.FirstOrDefault(r => r.Id == RoleName);
                    return (role == null) ? RoleName : role.Caption;
                }
                return Properties.Resources.Workplace_is_not_specified;
            }
        }

        /// <summary>
        /// Lets lists and lookups show the resolved name rather than the type name.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }
}
