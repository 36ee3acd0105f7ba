/*
 * Supplies domain logic for the role base interface. GetPermissions gathers a role's type and
 * action permissions through the two owner logic classes, then appends an administrator permission
 * when IsAdministrative is set and a model-editing permission when CanEditModel is set.
 */
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.DC;

namespace Fentania.Security.Strategy.DC
{
    [DomainLogic(typeof(IDCSecuritySystemRoleBase))]
    public class IDCSecuritySystemRoleBase_Logic
    {
        public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemRoleBase instance, IObjectSpace objectSpace)
        {
            List<IOperationPermission> list = new List<IOperationPermission>();
            list.AddRange(new IDCSecuritySystemTypePermissionsObjectOwner_Logic().GetPermissions(instance));
            list.AddRange(new IDCSecuritySystemActionOperationPermissionObjectOwner_Logic().GetPermissions(instance));
            if (instance.IsAdministrative)
            {
                list.Add(new IsAdministratorPermission());
            }
            if (instance.CanEditModel)
            {
                list.Add(new ModelOperationPermission());
            }
            return list;
        }
    }//IDCSecuritySystemRoleBase_Logic
}
