/*
 * Runs the DC security module inside the test process. Start builds a WinApplication whose store
 * is an XML file unique to the test instance. Its security is the complex strategy over the DC
 * user and role types with FentaniaAuthentication, and an out-of-date store is updated silently.
 * Tests add users through AddUser, then log on by setting fields on the shared
 * SecuritySystem.LogonParameters before calling Logon. ShowMatrix puts a role's permission-matrix
 * member in a list view, so that the matrix controllers' actions can be run as a user would.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Security.DC;
using Fentania.Security.DC.PermissionMatrix;
using Xunit;

namespace Fentania.Tests {
    public class SecurityDCTests : IDisposable {
        /// <summary>
        /// xUnit makes a new instance for each test method, so each test gets its own store file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-securitydc-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            // File.Delete does not throw when the file was never created.
            File.Delete(file);
        }

        /// <summary>As 096 and the DC programs do: the module, and role security over the DC user and role
        /// with FentaniaAuthentication; an out-of-date store is updated. Roles are not synchronized with the
        /// model (096 leaves that off; tests of 061's program switch it on for the process).</summary>
        WinApplication Start() {
            // The flag is static and affects the whole process, so it is set again on every Start.
            FentaniaSecuritySystem.SinchronizeWithModel = false;
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityDCModule());
            application.Security = new SecurityStrategyComplex(typeof(IDCSecuritySystemUser), typeof(IDCSecuritySystemRole), new FentaniaAuthentication());
            // Running the updater and marking the event handled lets an empty new store be created
            // instead of failing on the version mismatch.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // Modules and security are set before Setup, which uses them.
            application.Setup("FentaniaSecurityDC", "Data Source=" + file);
            return application;
        }

        /// <summary>As 096's updater does: a user of the named role (made when missing), through the object space.</summary>
        static void AddUser(XafApplication application, string userName, string password, string roleName, bool active = true) {
            // Each call uses its own object space and commits at the end. The role is looked up by
            // Name first, so ann and bob, both Editors, share one role.
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.FindObject<IDCSecuritySystemRole>(new BinaryOperator("Name", roleName));
                if (role == null) {
                    role = objectSpace.CreateObject<IDCSecuritySystemRole>();
                    role.Name = roleName;
                }
                var user = objectSpace.CreateObject<IDCSecuritySystemUser>();
                user.UserName = userName;
                user.SetPassword(password);
                user.IsActive = active;
                user.DCRoles.Add(role);
                objectSpace.CommitChanges();
            }
        }

        static void Logon(XafApplication application, string userName, string password) {
            // The cast relies on the FentaniaAuthentication set in Start. Logon parameters are
            // shared, so each call sets all three values before logging on.
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.AuthenticationType = AuthenticationTypes.Standard;
            parameters.UserName = userName;
            parameters.Password = password;
            application.Logon(null);
        }

        [Fact]
        public void UpdaterMakesTheRunningAccountTheDCAdministrator() {
            var application = Start();
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            // Directory authentication takes the running account rather than a name and password.
            parameters.AuthenticationType = AuthenticationTypes.ActiveDirectory;
            application.Logon(null);

            var user = (IDCSecuritySystemUser)SecuritySystem.CurrentUser;
            Assert.Equal(Environment.UserName, user.UserName);
            // The account must hold exactly one role, the administrator role.
            Assert.Equal(new[] { FentaniaSecuritySystem.AdministratorRoleName }, user.DCRoles.Select(r => r.Name));
            Assert.True(SecuritySystem.IsGranted(new IsAdministratorPermissionRequest()));
        }

        [Fact]
        public void StandardLogonChecksTheDCUsersPasswordAndActivity() {
            var application = Start();
            AddUser(application, "ann", "secret", "Editors");
            AddUser(application, "bob", "secret", "Editors", false);

            // A wrong password and an inactive user must both throw, and neither leaves the
            // application logged on.
            Assert.Throws<AuthenticationException>(() => Logon(application, "ann", "wrong"));
            Assert.Throws<AuthenticationException>(() => Logon(application, "bob", "secret"));
            Assert.False(application.IsLoggedOn);

            Logon(application, "ann", "secret");
            Assert.Equal("ann", SecuritySystem.CurrentUserName);
            // A role other than the administrator role does not give administrator rights.
            Assert.False(SecuritySystem.IsGranted(new IsAdministratorPermissionRequest()));
        }

        [Fact]
        public void DCRolesAnswerTheirUsersPermissions() {
            var application = Start();
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            AddUser(application, "ann", "secret", FentaniaSecuritySystem.UsersRoleName);
            Assert.IsType<DCFentaniaSecurityManager>(FentaniaSecurityManager.Instance);
            using (var objectSpace = application.CreateObjectSpace()) {
                var other = objectSpace.CreateObject<FentaniaSecuritySystemRole>();
                // The DC manager rejects a role of the non-DC role type.
                Assert.Throws<ArgumentException>(() => FentaniaSecurityManager.Instance.SetActionOperationPermission(other, objectSpace, "Refresh", false));
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                var users = objectSpace.FindObject<IDCSecuritySystemRole>(new BinaryOperator("Name", FentaniaSecuritySystem.UsersRoleName));
                // The Refresh denial is committed before logon, so the logged-on user's
                // permissions include it.
                FentaniaSecurityManager.Instance.SetActionOperationPermission(users, objectSpace, "Refresh", false);
                objectSpace.CommitChanges();
            }
            Logon(application, "ann", "secret");

            Assert.False(SecuritySystem.IsGranted(new ActionOperationPermissionRequest("Refresh")));
            // Only Refresh was changed; Delete stays granted.
            Assert.True(SecuritySystem.IsGranted(new ActionOperationPermissionRequest("Delete")));
            using (var objectSpace = application.CreateObjectSpace()) {
                var ann = objectSpace.FindObject<IDCSecuritySystemUser>(new BinaryOperator("UserName", "ann"));
                var administrator = objectSpace.FindObject<IDCSecuritySystemUser>(new BinaryOperator("UserName", Environment.UserName));
                // Builds a request for the target's runtime type; a null member asks about the
                // whole object.
                Func<object, string, string, bool> granted = (target, member, operation) => SecuritySystem.IsGranted(new ServerPermissionRequest(target.GetType(), target, member, operation));
                // ann may read her own user but not the administrator's, and may write her
                // StoredPassword but not her UserName.
                Assert.True(granted(ann, null, "Read"));
                Assert.False(granted(administrator, null, "Read"));
                Assert.True(granted(ann, "StoredPassword", "Write"));
                Assert.False(granted(ann, "UserName", "Write"));
            }
        }

        /// <summary>The role's matrix member shown as a nested list, as its detail view shows it.</summary>
        static Frame ShowMatrix<T>(XafApplication application, IObjectSpace objectSpace, object role, string member, Func<T, bool> selected) {
            // The collection source is bound to the role's matrix member, so the list shows that
            // role's items.
            var source = new PropertyCollectionSource(objectSpace, typeof(IDCSecuritySystemRole), role, XafTypesInfo.Instance.FindTypeInfo(typeof(IDCSecuritySystemRole)).FindMember(member));
            var listView = application.CreateListView(application.FindListViewId(typeof(T)), source, false);
            // The list view's controllers are reached through this frame, after SetView has put
            // the view in it.
            var frame = application.CreateFrame(TemplateContext.View);
            frame.SetView(listView);
            listView.SetSelectedObjects(source.List.Cast<T>().Where(selected).ToList());
            return frame;
        }

        [Fact]
        public void MatrixGrantAndDenyStoreTheDCRolesPermissions() {
            var application = Start();
            AddUser(application, "admin", "secret", FentaniaSecuritySystem.AdministratorRoleName);
            Logon(application, "admin", "secret");
            // The updater run at logon made the Users role.
            var objectSpace = application.CreateObjectSpace();
            var role = objectSpace.FindObject<IDCSecuritySystemRole>(new BinaryOperator("Name", FentaniaSecuritySystem.UsersRoleName));

            var types = ShowMatrix<DCTypePermissionMatrixItem>(application, objectSpace, role, "TypePermissionMatrix", i => i.TargetType == typeof(IDCSecuritySystemRole));
            var grant = types.GetController<DCPermissionMatrixGrantDenyController>().GrantAction;
            // The Read item is picked from the grant action's items by its Data.
            grant.DoExecute(grant.Items.First(i => (string)i.Data == "Read"));
            var actions = ShowMatrix<DCActionPermissionMatrixItem>(application, objectSpace, role, "ActionPermissionMatrix", i => i.Action == "Refresh");
            var controller = actions.GetController<DCActionPermissionMatrixGrantDenyController>();
            controller.ActionDeny.DoExecute();
            objectSpace.CommitChanges();

            using (var reader = application.CreateObjectSpace()) {
                // A fresh object space loads the role from the store, so the checks see only
                // committed permissions.
                var stored = (IOperationPermissionProvider)reader.GetObject(role);
                var permissions = stored.GetPermissions().ToList();
                Assert.Contains(permissions, p => p is TypeOperationPermission && ((TypeOperationPermission)p).ObjectType == typeof(IDCSecuritySystemRole) && p.Operation == "Read");
                // Only Read was granted on the role type, so no Write permission may appear.
                Assert.DoesNotContain(permissions, p => p is TypeOperationPermission && p.Operation == "Write");
                Assert.Contains(permissions, p => p is ActionOperationPermission && ((ActionOperationPermission)p).ActionName == "Refresh");
            }
            // Granting Refresh, which was denied, removes the action permission instead of adding
            // one.
            controller.ActionGrant.DoExecute();
            objectSpace.CommitChanges();
            using (var reader = application.CreateObjectSpace()) {
                Assert.DoesNotContain(((IOperationPermissionProvider)reader.GetObject(role)).GetPermissions(), p => p is ActionOperationPermission);
            }
        }
    }
}
