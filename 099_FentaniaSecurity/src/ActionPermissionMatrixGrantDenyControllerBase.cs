/*
 * Adds Grant and Deny list-view actions for permission matrix rows of type
 * PermissionMatrixItemType, and leaves what granting or denying a row means to subclasses through
 * GrantOperation and DenyOperation. Each action handler brackets its per-row calls with
 * BeginUpdate and EndUpdate on the master object when the list is nested under one. It then
 * commits at once if the hosting detail view is only being viewed. UpdateActionActivity hides both
 * actions unless the user may edit both the matrix item type and the permission data type, and
 * Deny also needs delete rights on the data type.
 */
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security {
    public abstract class ActionPermissionMatrixGrantDenyControllerBase<PermissionMatrixItemType, PermissionDataType> : ViewController<ListView>  {
        private readonly string denyActionId;
        private readonly string grantActionId;
        protected abstract void DenyOperation(PermissionMatrixItemType permissionMatrixItem, string operation = "Execute");
        protected abstract void GrantOperation(PermissionMatrixItemType permissionMatrixItem, string operation = "Execute");
        /// <summary>
        /// Action ids come from the item type's name, for example
        /// "Grant_DCActionPermissionMatrixItem" and "Deny_DCActionPermissionMatrixItem", so each
        /// concrete controller gets distinct ids. UpdateActionActivity relies on denyActionId to
        /// tell the two actions apart.
        /// </summary>
        protected ActionPermissionMatrixGrantDenyControllerBase() {
            grantActionId = "Grant_" + typeof(PermissionMatrixItemType).Name;
            denyActionId = "Deny_" + typeof(PermissionMatrixItemType).Name;
            TargetObjectType = typeof(PermissionMatrixItemType);
            ActionGrant = new SimpleAction(this, grantActionId, PredefinedCategory.View);
            ActionGrant.Caption = "Grant";
            ActionGrant.ImageName = "Action_Grant";
            ActionGrant.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            ActionGrant.Execute += new SimpleActionExecuteEventHandler(grant_Execute);
            ActionDeny = new SimpleAction(this, denyActionId, PredefinedCategory.View);
            ActionDeny.Caption = "Deny";
            ActionDeny.ImageName = "Action_Deny";
            ActionDeny.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            ActionDeny.Execute += new SimpleActionExecuteEventHandler(deny_Execute);
        }

        /// <summary>
        /// Does nothing when GetUpdatable finds no master object that supports ISupportUpdate.
        /// </summary>
        private void BeginPermissionsUpdate() {
            ISupportUpdate updatable = GetUpdatable();
            if (updatable != null) {
                updatable.BeginUpdate();
            }
        }
        /// <summary>
        /// Calls DenyOperation with its default "Execute" operation for every selected row, in
        /// selection order.
        /// </summary>
        private void deny_Execute(object sender, SimpleActionExecuteEventArgs e) {
            BeginPermissionsUpdate();
            foreach (var obj in e.SelectedObjects) {
                DenyOperation((PermissionMatrixItemType)obj);
            }
            EndPermissionsUpdate();
        }
        private void EndPermissionsUpdate() {
            ISupportUpdate updatable = GetUpdatable();
            if (updatable != null) {
                updatable.EndUpdate();
            }
            // Commits only in a nested frame whose detail view is in View mode. In Edit mode, or
            // outside a detail view, the changes stay uncommitted in the object space.
            if (Frame is NestedFrame) {
                var dv = ((NestedFrame)Frame).ViewItem.View as DetailView;
                if (dv != null && dv.ViewEditMode == ViewEditMode.View) {
                    View.ObjectSpace.CommitChanges();
                }
            }
        }
        /// <summary>
        /// Returns null when the list is not backed by a PropertyCollectionSource, or when its
        /// master object does not implement ISupportUpdate.
        /// </summary>
        private ISupportUpdate GetUpdatable() {
            PropertyCollectionSource propertyCollectionSource = View.CollectionSource as PropertyCollectionSource;
            if (propertyCollectionSource == null) {
                return null;
            }
            return propertyCollectionSource.MasterObject as ISupportUpdate;
        }
        private void grant_Execute(object sender, SimpleActionExecuteEventArgs e) {
            BeginPermissionsUpdate();
            foreach (var obj in e.SelectedObjects) {
                GrantOperation((PermissionMatrixItemType)obj);
            }
            EndPermissionsUpdate();
        }
        protected override void UpdateActionActivity(ActionBase action) {
            base.UpdateActionActivity(action);
            // The null arguments make these type-level checks, independent of any particular
            // object or member.
            bool isActionAvailable = DataManipulationRight.CanEdit(typeof(PermissionMatrixItemType), null, null, null, null) && DataManipulationRight.CanEdit(typeof(PermissionDataType), null, null, null, null);
            if (action.Id == denyActionId) {
                isActionAvailable = isActionAvailable && DataManipulationRight.CanDelete(typeof(PermissionDataType), null, null, null);
            }
            // The "Security" key is combined with the action's other activity keys, so true here
            // does not by itself show the action.
            action.Active.SetItemValue("Security", isActionAvailable);
        }
        public SimpleAction ActionDeny { get; private set; }
        public SimpleAction ActionGrant { get; private set; }

    }
}
