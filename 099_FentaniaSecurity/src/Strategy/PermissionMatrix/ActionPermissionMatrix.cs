/*
 * Builds one matrix row for each action in the application model and pairs each row with its
 * stored permission when one exists.
 */
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;

namespace Fentania.Security.Strategy.PermissionMatrix
{
    public class ActionPermissionMatrix
    {
        private IList<ActionPermissionMatrixItem> _actionPermissionItems;

        /// <summary>
        /// Indexes sourcePermissions by ActionId, skipping null ids, and for a duplicate id the
        /// later entry wins. Each model action then gets an item that wraps the stored permission,
        /// or is built from owner when none exists. For example, model actions Save and Delete with
        /// only a Save permission stored give two rows: Save wraps that permission and Delete is
        /// bound to owner. A stored permission whose id matches no model action gets no row.
        /// </summary>
        public ActionPermissionMatrix(IPermissionMatrixActionPermissionsOwner owner, IList<SecuritySystemActionPermissionObject> sourcePermissions)
        {
            Dictionary<string, SecuritySystemActionPermissionObject> permissionsMap = new Dictionary<string, SecuritySystemActionPermissionObject>();

            foreach (SecuritySystemActionPermissionObject actionPermission in sourcePermissions.Where(a => a.ActionId != null))
            {
                permissionsMap[actionPermission.ActionId] = actionPermission;
            }

            _actionPermissionItems = new List<ActionPermissionMatrixItem>();
            SecuritySystemActionPermissionObject actionPermissionView;
            foreach (IModelAction modelAction in FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions)
            {
                ActionPermissionMatrixItem item = permissionsMap.TryGetValue(modelAction.Id, out actionPermissionView) ? new ActionPermissionMatrixItem(modelAction, actionPermissionView) : new ActionPermissionMatrixItem(modelAction, owner);
                ActionPermissions.Add(item);
            }//foreach
        }

        public IList<ActionPermissionMatrixItem> ActionPermissions
        {
            get
            {
                return _actionPermissionItems;
            }
        }

    }//ActionPermissionMatrix
}
