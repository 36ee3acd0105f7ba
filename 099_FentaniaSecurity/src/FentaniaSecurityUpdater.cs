/*
 * Runs after each schema update. It first creates the administrator and Users roles in whichever
 * role form the active security system uses. It then synchronizes security data with the
 * application model through FentaniaSecuritySystem and commits both with the single CommitChanges
 * at the end. Role creation is skipped when the security system is not complex or does not expose
 * a role type, but the model check still runs.
 */
using DevExpress.ExpressApp.Updating;
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Persistent.Base.General;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Validation;
using Fentania.Model;
using Fentania.Security;

namespace Fentania.Security {
    public class FentaniaSecurityUpdater : ModuleUpdater {
        public FentaniaSecurityUpdater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) { }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
            // Both casts give null for a security system without these interfaces, and the
            // role-creation block is then skipped.
            ISecurityComplex complexSecurity = SecuritySystem.Instance as ISecurityComplex;
            IRoleTypeProvider roleTypeProvider = complexSecurity as IRoleTypeProvider;
            if (complexSecurity != null && roleTypeProvider != null) {
                // The DC role interface is tested first, so a role type matching both forms gets
                // the DC roles only.
                if (typeof(Fentania.Security.Strategy.DC.IDCSecuritySystemRole).IsAssignableFrom(roleTypeProvider.RoleType)) {
                    FentaniaSecuritySystem.DCCreateAdministratorSecurityRole(ObjectSpace);
                    FentaniaSecuritySystem.DCCreateUsersSecurityRole(ObjectSpace, "Users");

                } else if (typeof(SecuritySystemRole).IsAssignableFrom(roleTypeProvider.RoleType)) {
                    FentaniaSecuritySystem.CreateAdministratorSecurityRole(ObjectSpace);
                    FentaniaSecuritySystem.CreateUsersSecurityRole(ObjectSpace, "Users");
                }
            }

            // An application whose model implements IModelApplicationFentania is required. Without
            // it an exception is thrown, and the role changes made above are not committed.
            if(FentaniaModule.Application != null) 
            { 
                IModelApplicationFentania fentaniaModel = null;
                fentaniaModel = FentaniaModule.Application.Model as IModelApplicationFentania;
                if(fentaniaModel == null) 
                { 
                    // выкидываем эксепшн
                    string msg = string.Format(
                        "При работе с экземпляром {0} класс FentaniaModule.Application должен быть проинициализирован ссылкой на модель, реализующую IModelApplicationFentania",
                        this.GetType().FullName);
                    throw new InvalidOperationException(msg); 
                } 
                // This is reached only with a valid model. The synchronization works in the same
                // object space, so its changes are committed together with the roles.
                FentaniaSecuritySystem.SynchronizeWithModelIfNecessary(ObjectSpace, fentaniaModel);
            } 
            else 
            { 
                // выкидываем эксепшн
                string msg = string.Format(
                    "При работе с экземпляром {0} класс FentaniaModule должен быть проинициализирован ссылкой на приложение",
                    this.GetType().FullName);
                throw new InvalidOperationException(msg); 
            }

            ObjectSpace.CommitChanges();
        }
    }
}
