/*
 * Checks the security module under a role-based strategy that uses FentaniaAuthentication and
 * FentaniaSecuritySystemRole. The tests cover standard and directory logon, action permissions
 * that hide actions and block them at run time, and grant and deny through the permission matrix.
 * They also cover roles created from the model and a remembered password written to settings.
 * Start wires the strategy and updates an out-of-date store, AddUser stores a role and a user, and
 * Logon fills the shared logon parameters before logging on. Each test gets its own data file,
 * which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Security.Strategy.PermissionMatrix;
using Xunit;

namespace Fentania.Tests {
    public class FentaniaSecurityTests : IDisposable {
        /// <summary>
        /// xUnit builds a new instance for each test, so the new GUID gives each test its own
        /// store.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-security-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            File.Delete(file);
        }

        /// <summary>As the programs do: the module and a role-based security with FentaniaAuthentication; an out-of-date store is updated.</summary>
        WinApplication Start() {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityModule());
            application.Security = new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication());
            // The handler updates the store and marks the mismatch handled so that Setup goes on.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("FentaniaSecurity", "Data Source=" + file);
            return application;
        }

        /// <summary>
        /// The role and user are committed together in an object space disposed at the end. Each
        /// denied id becomes a permission object that holds only its ActionId, which the next tests
        /// show is enough to hide that action.
        /// </summary>
        void AddUser(XafApplication application, string userName, string password, bool administrator, params string[] deniedActions) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.CreateObject<FentaniaSecuritySystemRole>();
                role.Name = userName + " role";
                role.IsAdministrative = administrator;
                foreach (string actionId in deniedActions) {
                    var permission = objectSpace.CreateObject<SecuritySystemActionPermissionObject>();
                    permission.ActionId = actionId;
                    role.ActionPermissions.Add(permission);
                }
                var user = objectSpace.CreateObject<SecuritySystemUser>();
                user.UserName = userName;
                user.SetPassword(password);
                user.Roles.Add(role);
                objectSpace.CommitChanges();
            }
        }

        static FentaniaAuthenticationLogonParameters Logon(XafApplication application, string userName, string password) {
            // The strategy's logon parameters are one shared object; Logon(null) authenticates
            // with whatever was written into it.
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = userName;
            parameters.Password = password;
            application.Logon(null);
            return parameters;
        }

        static ActionBase FindAction(Frame frame, string id) {
            // Actions are searched across all controllers of the frame, and First throws if no
            // action has the id.
            return frame.Controllers.SelectMany(c => c.Actions).First(a => a.Id == id);
        }

        [Fact]
        public void StandardLogonAcceptsOnlyAStoredUserWithItsPassword() {
            var application = Start();
            AddUser(application, "ann", "secret", false);

            // A wrong password and a blank user name fail with different exceptions, and neither
            // attempt leaves the application logged on.
            Assert.Throws<AuthenticationException>(() => Logon(application, "ann", "wrong"));
            Assert.Throws<UserFriendlyException>(() => Logon(application, " ", "secret"));
            Assert.False(application.IsLoggedOn);

            Logon(application, "ann", "secret");
            Assert.Equal("ann", SecuritySystem.CurrentUserName);
        }

        [Fact]
        public void DirectoryLogonCreatesTheUserOfTheCurrentAccount() {
            var application = Start();
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            // The directory logon takes the current account name and stores a SecuritySystemUser
            // for it.
            parameters.AuthenticationType = AuthenticationTypes.ActiveDirectory;
            application.Logon(null);

            Assert.Equal(Environment.UserName, SecuritySystem.CurrentUserName);
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.NotNull(objectSpace.FindObject<SecuritySystemUser>(new BinaryOperator("UserName", Environment.UserName)));
            }
        }

        [Fact]
        public void DeniedActionsAreHiddenAndCheckedAgainBeforeTheyRun() {
            var application = Start();
            AddUser(application, "ann", "secret", false, "ListViewShowObject");
            Logon(application, "ann", "secret");

            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            // The denied action is inactive under the permission key, while Refresh, which the
            // role does not deny, stays active.
            Assert.False(FindAction(window, "ListViewShowObject").Active[ActionOperationApplyWindowController.ActionAccessPermissionKey]);
            var refresh = (SimpleAction)FindAction(window, "Refresh");
            Assert.True(refresh.Active[ActionOperationApplyWindowController.ActionAccessPermissionKey]);
            Assert.False(SecuritySystem.IsGranted(new IsAdministratorPermissionRequest()));

            // The denial for Refresh is added after the window was built, so the action is still
            // active in the window.
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.FindObject<FentaniaSecuritySystemRole>(new BinaryOperator("Name", "ann role"));
                var permission = objectSpace.CreateObject<SecuritySystemActionPermissionObject>();
                permission.ActionId = "Refresh";
                role.ActionPermissions.Add(permission);
                objectSpace.CommitChanges();
            }
            // Execution checks the permission again and throws, even though the action looked
            // active.
            Assert.Throws<System.Security.SecurityException>(() => refresh.DoExecute());
        }

        [Fact]
        public void MatrixGrantAndDenyChangeTheStoredActionPermissions() {
            var application = Start();
            AddUser(application, "admin", "secret", true);
            Logon(application, "admin", "secret");
            Assert.True(SecuritySystem.IsGranted(new IsAdministratorPermissionRequest()));

            var objectSpace = application.CreateObjectSpace();
            var role = objectSpace.FindObject<FentaniaSecuritySystemRole>(new BinaryOperator("Name", "admin role"));
            // The matrix is a member of the role; a PropertyCollectionSource over it lists one
            // matrix item per action for that role.
            var matrix = XafTypesInfo.Instance.FindTypeInfo(typeof(FentaniaSecuritySystemRole)).FindMember("ActionPermissionMatrix");
            var source = new PropertyCollectionSource(objectSpace, typeof(FentaniaSecuritySystemRole), role, matrix);
            var listView = application.CreateListView(application.FindListViewId(typeof(ActionPermissionMatrixItem)), source, false);
            var frame = application.CreateFrame(TemplateContext.View);
            frame.SetView(listView);
            listView.SetSelectedObjects(source.List.Cast<ActionPermissionMatrixItem>().Where(i => i.Action == "Refresh").ToList());
            var controller = frame.GetController<ActionPermissionMatrixGrantDenyController>();
            // A separate object space reads only committed data and returns null while no
            // permission object for Refresh exists.
            Func<bool?> stored = () => {
                using (var reader = application.CreateObjectSpace()) {
                    var permission = reader.FindObject<SecuritySystemActionPermissionObject>(new BinaryOperator("ActionId", "Refresh"));
                    return permission == null ? (bool?)null : permission.AllowExecute;
                }
            };

            Assert.True(controller.ActionDeny.Active);
            // Deny writes AllowExecute false and Grant writes true, each after a commit of the
            // view's object space.
            controller.ActionDeny.DoExecute();
            objectSpace.CommitChanges();
            Assert.False(stored());
            controller.ActionGrant.DoExecute();
            objectSpace.CommitChanges();
            Assert.True(stored());
        }

        [Fact]
        public void RolesOfTheModelAreCreatedOnceTheStoreIsUpToDate() {
            // The flag is static, so it is reset in finally to keep it from reaching other tests.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            try {
                var application = Start();
                // The first Start creates the store; after an explicit update, a second Start over
                // the same file should find exactly the administrator role and "Users".
                application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
                application = Start();
                using (var objectSpace = application.CreateObjectSpace()) {
                    var names = objectSpace.GetObjects<FentaniaSecuritySystemRole>().Select(r => r.Name).OrderBy(n => n);
                    Assert.Equal(new[] { SecurityStrategy.AdministratorRoleName, "Users" }, names);
                }
            }
            finally {
                FentaniaSecuritySystem.SinchronizeWithModel = false;
            }
        }

        [Fact]
        public void RememberedPasswordIsStoredEncryptedAndReadBackForItsUser() {
            var storage = new SettingsStorageOnString();
            // With RememberPassword set, writing the parameters must not leave the password as
            // plain text in the storage, yet reading it back restores it.
            var parameters = new FentaniaAuthenticationLogonParameters { UserName = "ann", Password = "secret", RememberPassword = true };
            ((ICustomObjectSerialize)parameters).WritePropertyValues(storage);
            Assert.DoesNotContain("secret", storage.GetContentAsString());

            var read = new FentaniaAuthenticationLogonParameters();
            ((ICustomObjectSerialize)read).ReadPropertyValues(storage);
            Assert.Equal("secret", read.Password);

            // Writing again with RememberPassword off keeps the user name but drops the password,
            // so a later read gets null.
            read.RememberPassword = false;
            ((ICustomObjectSerialize)read).WritePropertyValues(storage);
            var again = new FentaniaAuthenticationLogonParameters();
            ((ICustomObjectSerialize)again).ReadPropertyValues(storage);
            Assert.Equal("ann", again.UserName);
            Assert.Null(again.Password);
        }
    }
}
