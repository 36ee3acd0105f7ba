/*
 * Implements the domain logic of a DC security user. New users start active with an empty user
 * name. Passwords are encoded and compared through SecurityUserBase. Permissions come only from
 * the user's roles, which GetChildren exposes as child permission providers. Deleting a user
 * clears its role links first.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using Fentania.DC;

namespace Fentania.Security.DC
{
    [DomainLogic(typeof(IDCSecuritySystemUser))]
    public class IDCSecuritySystemUser_Logic : DomainLogicBase<IDCSecuritySystemUser>
    {
        public IDCSecuritySystemUser_Logic(IDCSecuritySystemUser instance) : base(instance) { }

        public void AfterConstruction()
        {
            Instance.IsActive = true;
            Instance.UserName = string.Empty;
        }

        public bool ComparePassword(string password)
        {
            // StoredPassword holds the value produced by SetPassword, so comparison must go
            // through the same SecurityUserBase helper.
            return SecurityUserBase.ComparePassword(Instance.StoredPassword, password);
        }

        public IEnumerable<IOperationPermission> GetPermissions()
        {
            return new IOperationPermission[0];
        }

        public IEnumerable<IOperationPermissionProvider> GetChildren()
        {
            return new EnumerableConverter<IOperationPermissionProvider, IDCSecuritySystemRole>(Instance.DCRoles);
        }

        public void SetPassword(string password)
        {
            Instance.StoredPassword = SecurityUserBase.GeneratePassword(password);
        }

        public IList<ISecurityRole> Roles
        {
            get { return Instance.DCRoles.Cast<ISecurityRole>().ToList(); }
        }

        public void OnDeleting()
        {
            Instance.DCRoles.Clear();
        }
    }
}
