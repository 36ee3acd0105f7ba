/*
 * Runs after each schema update to give the Users role full type permissions on Department, then
 * commits the object space. The step needs the complex security strategy and a role named Users;
 * without either it does nothing. It also stops when the role already holds a Department
 * permission.
 */
namespace Fentania.Northwind
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.BaseImpl;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Security.Strategy;
    using DevExpress.Xpo;

    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
            UpdateUserRole();
            ObjectSpace.CommitChanges();
        }

        private void UpdateUserRole()
        {
            // Any other security system makes the as-cast return null, and the step is skipped.
            var securityComplex = DevExpress.ExpressApp.SecuritySystem.Instance as DevExpress.ExpressApp.Security.SecurityStrategyComplex;

            if (securityComplex == null)
                return;

            // The role is looked up by the exact name Users in the strategy's own role type.
            var useRole = ObjectSpace.FindObject(securityComplex.RoleType, new BinaryOperator("Name", "Users")) as SecuritySystemRole;

            if (useRole == null)
                return;

            // A new permission object is created only when the role has no Department permission yet,
            // so running the updater again leaves the existing Department permission as it is.
            foreach (SecuritySystemTypePermissionObject existing in useRole.TypePermissions)
                if (existing.TargetType == typeof(Fentania.Northwind.Classifiers.Department))
                    return;

            // The permission is created in the same object space as the role, so the CommitChanges
            // after UpdateUserRole saves both.
            var permission = ObjectSpace.CreateObject<SecuritySystemTypePermissionObject>();

            permission.TargetType = typeof(Fentania.Northwind.Classifiers.Department);
            // All five flags are set, giving create, delete, navigate, read and write rights on
            // Department.
            permission.AllowCreate = true;
            permission.AllowDelete = true;
            permission.AllowNavigate = true;
            permission.AllowRead = true;
            permission.AllowWrite = true;

            // Without this Add the permission object is created but is not in the role's
            // TypePermissions.
            useRole.TypePermissions.Add(permission);
        }
    }
}
