/*
 * Seeds participant entities after a schema update. For each user, user group and role in the
 * Docflow participants model, it looks up an entity whose Name equals the model Id. An existing
 * entity is left untouched. A missing one is created with Name and ParticipantName both set to the
 * Id. Users are processed before groups, so a group's manager can resolve to a user created in the
 * same run.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.BC.Entities;
using Fentania.Docflow.DC.Participants;
using Fentania.Docflow.Model;
using Fentania.Model;

namespace Fentania.Docflow.DatabaseUpdate {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
            var application = FentaniaModule.Application;
            // Without an application instance no participants are seeded.
            if (application == null) return;
            var participants = DocflowModelHelper.GetRootNode().Fentania().Docflow().Participants;
            var users = participants.OfType<IModelDocflowParticipantUser>();
            foreach (var user in users) {
                var dcUserType = typeof(IDocflowParticipantUser).FindRealEntityType();
                // FindRealEntityType gives the concrete type behind the interface, which is needed
                // for the query. For example, a model user with Id X matches an entity whose Name
                // is X.
                var userEntity = ObjectSpace.FindObject(dcUserType, CriteriaOperator.Parse("[Name] = ?", user.Id)) as IDocflowParticipantUser;
                if (userEntity == null) {
                    userEntity = ObjectSpace.CreateEntity<IDocflowParticipantUser>();
                    userEntity.Name = user.Id;
                    userEntity.ParticipantName = user.Id;
                }
            }
            var userGroups = participants.OfType<IModelDocflowParticipantUserGroup>();
            foreach (var userGroup in userGroups) {
                var dcUserGroupType = typeof(IDocflowParticipantUserGroup).FindRealEntityType();
                var userGroupEntity = ObjectSpace.FindObject(dcUserGroupType, CriteriaOperator.Parse("[Name] = ?", userGroup.Id)) as IDocflowParticipantUserGroup;
                if (userGroupEntity == null) {
                    // Created only when the lookup finds nothing, so running the update again
                    // makes no duplicates.
                    userGroupEntity = ObjectSpace.CreateEntity<IDocflowParticipantUserGroup>();
                    userGroupEntity.Name = userGroup.Id;
                    userGroupEntity.ParticipantName = userGroup.Id;
                    // The manager is resolved by the manager's Id, among the users made above too, and
                    // stays null when no such user is found. It is set only on groups created here.
                    if (userGroup.Manager != null) userGroupEntity.Manager = ObjectSpace.FindObject<IDocflowParticipantUser>(CriteriaOperator.Parse("[Name] = ?", userGroup.Manager.Id), true);
                }
            }
            // Roles follow the same find-or-create rule as users and carry no links to other
            // entities.
            var roles = participants.OfType<IModelDocflowParticipantRole>();
            foreach (var role in roles) {
                var dcRoleType = typeof(IDocflowParticipantRole).FindRealEntityType();
                var roleEntity = ObjectSpace.FindObject(dcRoleType, CriteriaOperator.Parse("[Name] = ?", role.Id)) as IDocflowParticipantRole;
                if (roleEntity == null) {
                    roleEntity = ObjectSpace.CreateEntity<IDocflowParticipantRole>();
                    roleEntity.Name = role.Id;
                    roleEntity.ParticipantName = role.Id;
                }
            }
        }
    }
}
