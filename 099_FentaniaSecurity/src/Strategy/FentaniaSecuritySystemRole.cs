/*
 * Extends the standard XPO security role, stored in the parent role table, with action
 * permissions. It persists a collection of action permission objects and exposes them as a lazily
 * built matrix for editing. It adds their permissions to those of the base role. The matrix
 * creates new entries through the explicit CreateItem, which links each one to this role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy2;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using Fentania.Security;
using Fentania.Security.Strategy.PermissionMatrix;
using Fentania.Security.Strategy;

namespace Fentania.Security.Strategy{
    [Persistent, MapInheritance(MapInheritanceType.ParentTable)]
    public class FentaniaSecuritySystemRole : SecuritySystemRole, IPermissionMatrixActionPermissionsOwner, INavigationItemAccessSettings {
        Fentania.Security.Strategy.PermissionMatrix.ActionPermissionMatrix actionMatrix;
        public FentaniaSecuritySystemRole(Session session) : base(session) { }
        /// <summary>
        /// Base role permissions come first, followed by the permissions of each action permission
        /// object.
        /// </summary>
        protected override IEnumerable<IOperationPermission> GetPermissionsCore()
        {
            var permissions = new List<IOperationPermission>();
            permissions.AddRange(base.GetPermissionsCore());
            foreach(SecuritySystemActionPermissionObject permission in ActionPermissions)
            {
                permissions.AddRange(permission.GetPermissions());
            }
            return permissions;
        }
        /// <summary>
        /// Dropping the cached matrix before loading forces it to be rebuilt from the reloaded
        /// ActionPermissions.
        /// </summary>
        protected override void OnLoading() {
            actionMatrix = null;
            base.OnLoading();
        }
        [Aggregated, DisplayName("Action Access Permissions")]
        public IList<ActionPermissionMatrixItem> ActionPermissionMatrix {
            get {
                // The matrix is built on first access and reused until the object is loaded again.
                if (actionMatrix == null) {
                    actionMatrix = new Fentania.Security.Strategy.PermissionMatrix.ActionPermissionMatrix(this, ActionPermissions);
                }
                return actionMatrix.ActionPermissions;
            }
        }

        [Aggregated, VisibleInListView(false), DisplayName("Navigation Item Access Permissions")]
        public string Navigation {
            get;
            set;
        }

        [Aggregated, Association, VisibleInDetailView(false)]
        public XPCollection<SecuritySystemActionPermissionObject> ActionPermissions {
            get { return GetCollection<SecuritySystemActionPermissionObject>("ActionPermissions"); }
        }
        /// <summary>
        /// Creates an action permission in this role's session with the given action id and adds it
        /// to ActionPermissions, which links it to this role through the association.
        /// </summary>
        SecuritySystemActionPermissionObject IPermissionMatrixActionPermissionsOwner.CreateItem(string actionName) {
            SecuritySystemActionPermissionObject result = new SecuritySystemActionPermissionObject(Session);
            result.ActionId = actionName;
            ActionPermissions.Add(result);
            return result;
        }
    }
}
