/*
 * Seeds security data after each schema update: it makes sure an administrative role and an active
 * admin user holding that role exist, creating each one only when a lookup by name finds nothing.
 * The before-schema step only defers to the base class.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Updating;

using TesteSegurancaFentania.Module.BusinessObjects;
using TesteSegurancaFentania.Module.Security;

using Fentania;
using Fentania.Security.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base.Security;
namespace TesteSegurancaFentania.Module.DatabaseUpdate {
    // For more typical usage scenarios, be sure to check out https://documentation.devexpress.com/eXpressAppFramework/clsDevExpressExpressAppUpdatingModuleUpdatertopic.aspx.
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
            // Looks the role up by the framework's administrator role name, so repeated updates
            // reuse the role instead of creating a duplicate.
            IDCSecuritySystemRole adminRole = ObjectSpace.FindObject<IDCSecuritySystemRole>(new BinaryOperator("Name", SecurityStrategy.AdministratorRoleName));
            if (adminRole == null)
            {
                adminRole = ObjectSpace.CreateEntity<IDCSecuritySystemRole>();
                adminRole.Name = SecurityStrategy.AdministratorRoleName;
                adminRole.IsAdministrative = true;
            }

            IDCSecuritySystemUser user1 = ObjectSpace.FindObject<IDCSecuritySystemUser>(new BinaryOperator("UserName", "admin"));
            if (user1 == null)
            {
                user1 = ObjectSpace.CreateEntity<IDCSecuritySystemUser>();
                user1.UserName = "admin";
                user1.SetPassword("");
                // The role is linked only when the user is created here; an existing admin user
                // keeps whatever roles it already has.
                user1.DCRoles.Add(adminRole);
                user1.IsActive = true;
            }
            
        }
        public override void UpdateDatabaseBeforeUpdateSchema() {
            base.UpdateDatabaseBeforeUpdateSchema();
        }
    }
}
