/*
 * Tests of the settings module first declare a settings tree. A module then extends the model with
 * that tree and, on each logon, sets SettingsAccessor.Instance to a UserSettingsAccessor on the
 * logged-on user's slice. That accessor has a defaults root with one slice per user below it.
 * Start builds a Windows application over a per-test XML file, stores ann in role Users if she is
 * missing, runs the updater and logs on. The tests write and read values through GetRootSettings,
 * the Setting criteria function, the editor actions and the view shortcuts, and they check the
 * fallback from the user slice to the defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Settings;
using Fentania.Security;
using Fentania.Security.Strategy;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A settings tree as a business module declares it (cf. 076).</summary>
    public interface ITestSettings {
        /// <summary>
        /// The tests reach Count through this group by the path Group\Count, both in code and in
        /// the Setting function.
        /// </summary>
        ITestSettingsGroup Group { get; }
        /// <summary>
        /// The model default gives Note "from code" until the root or a user slice stores a value
        /// of its own.
        /// </summary>
        [ModelDefault("Value", "from code")]
        IModelKeyString Note { get; }
    }
    public interface ITestSettingsGroup : IModelBCSettingsGroup {
        /// <summary>
        /// Count reads 0 on the root until it is written; the tests store 7 and 81 in it.
        /// </summary>
        IModelKeyInt Count { get; }
    }

    /// <summary>The business module's part: extends the settings, and on logon sets the accessor with the user's slice (as 068 does).</summary>
    public sealed class SettingsTestModule : ModuleBase {
        public SettingsTestModule() {
            // Requiring the settings module loads it along with this one, so IModelBCSettings is
            // there for ExtendModelInterfaces to extend.
            RequiredModuleTypes.Add(typeof(FentaniaBCSettingsModule));
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // A new accessor is made on every logon, and its current slice is the logged-on
            // user's. Reads and writes through a null slice in the tests land on that user slice
            // and not on the root.
            application.LoggedOn += (sender, e) => {
                SettingsAccessor.Instance = new UserSettingsAccessor(application);
                SettingsAccessor.Instance.CurrentSlice = SettingsAccessor.Instance.GetSlice(SecuritySystem.CurrentUser);
            };
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Adding ITestSettings to IModelBCSettings puts Group and Note into the tree that
            // GetRootSettings returns, which the tests cast to ITestSettings.
            extenders.Add<IModelBCSettings, ITestSettings>();
        }
        /// <summary>
        /// The module declares no exported or controller types; it only adds model members and the
        /// logon handler.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredExportedTypes() { return Type.EmptyTypes; }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() { return Type.EmptyTypes; }
    }

    /// <summary>Defaults, then one slice per user.</summary>
    public class UserSettingsAccessor : SettingsAccessor {
        public class DefaultSlice : SettingDefaultValueSlice<UserSlice> {
            public override IEnumerable<UserSlice> GetChildrenFromNextSlice() {
                // Each stored user gets a slice from GetChildSlice, and ToList fixes the list at
                // the moment of the call; with only ann stored, the list holds one slice.
                return ObjectSpace.GetObjects<SecuritySystemUser>().Select(user => (UserSlice)GetChildSlice(user)).ToList();
            }
        }
        public class UserSlice : SettingValueSlice<SecuritySystemUser, DefaultSlice> {
            /// <summary>
            /// A user slice has no children, so a new empty list is returned on each read.
            /// </summary>
            public override List<SettingsValueSlice> ChildrenSlices {
                get { return new List<SettingsValueSlice>(); }
            }
        }
        public UserSettingsAccessor(XafApplication application) : base(application) {
            // RootSlice and SliceTypes are set together: the defaults at the root, and UserSlice
            // as the only slice type below it.
            RootSlice = new DefaultSlice();
            SliceTypes = new[] { typeof(UserSlice) };
        }
    }

    public class SettingsTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-settings-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            // The accessor is static and is set at logon, so it is disposed and nulled to keep it
            // out of the next test.
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            File.Delete(file);
        }

        /// <summary>As the programs do: the modules and role-based security; "ann" of role "Users" logs on after the update.</summary>
        WinApplication Start(bool logon = true) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new SettingsTestModule());
            application.Security = new SecurityStrategyComplex(typeof(SecuritySystemUser), typeof(FentaniaSecuritySystemRole), new FentaniaAuthentication());
            application.Setup("Settings", "Data Source=" + file);
            using (var objectSpace = application.CreateObjectSpace()) {
                // The lookup adds ann and role Users only when ann is missing, so the user and
                // role are never stored twice.
                if (objectSpace.FindObject<SecuritySystemUser>(new BinaryOperator("UserName", "ann")) == null) {
                    var role = objectSpace.CreateObject<FentaniaSecuritySystemRole>();
                    role.Name = "Users";
                    var user = objectSpace.CreateObject<SecuritySystemUser>();
                    user.UserName = "ann";
                    user.SetPassword("secret");
                    user.Roles.Add(role);
                    objectSpace.CommitChanges();
                }
            }
            // The update runs after role Users is stored; the updater test then expects this role
            // to carry a single denied action permission.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            if (logon) {
                // The cast relies on FentaniaAuthentication, which is given to the security
                // strategy above.
                var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
                parameters.UserName = "ann";
                parameters.Password = "secret";
                application.Logon(null);
            }
            return application;
        }

        /// <summary>
        /// Casts the whole settings tree of a slice; a null slice is passed on unchanged to the
        /// accessor.
        /// </summary>
        static ITestSettings Settings(SettingsValueSlice slice) {
            return (ITestSettings)SettingsAccessor.Instance.GetRootSettings(slice);
        }

        /// <summary>
        /// The criteria is evaluated against an empty object, so any value comes only from the
        /// function's own lookup, such as Setting('Group\Count').
        /// </summary>
        static object Evaluate(string criteria) {
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(typeof(object)), CriteriaOperator.Parse(criteria)).Evaluate(new object());
        }

        [Fact]
        public void ValueWrittenToASliceIsStoredAndReadBackThroughTheAccessorAndTheSettingFunction() {
            var application = Start();
            // Writing 7 through a null slice stores it on ann's slice, which is why the root still
            // reads 0 below.
            Settings(null).Group.Count.Value = 7;

            // The accessor is replaced by a new one built the way logon builds it, so reading 7
            // shows the value came back from storage and not from memory.
            SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = new UserSettingsAccessor(application);
            SettingsAccessor.Instance.CurrentSlice = SettingsAccessor.Instance.GetSlice(SecuritySystem.CurrentUser);

            Assert.Equal(7, Settings(null).Group.Count.Value);
            Assert.Equal(0, Settings(SettingsAccessor.Instance.RootSlice).Group.Count.Value);
            // The Setting function resolves the path Group\Count to 7, and the comparison form
            // evaluates to true.
            Assert.Equal(7, Evaluate("Setting('Group\\Count')"));
            Assert.Equal(true, Evaluate("Setting('Group\\Count') = 7"));
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Equal(2, objectSpace.GetObjects<SettingsValueSliceStorage>().Count);
            }
        }

        [Fact]
        public void UserSliceFallsBackToTheDefaultsUntilItHoldsItsOwnValue() {
            Start();
            var accessor = SettingsAccessor.Instance;
            var user = accessor.CurrentSlice;
            // The user slice's parent is the root, so its reads fall back to the root's value and
            // then to the model default.
            Assert.Same(accessor.RootSlice, user.ParentSlice);
            Assert.Equal("from code", Settings(user).Note.Value);

            // Trace: the default is "from code"; the root's "company" then shows through the user
            // slice; the user's own "mine" hides it and leaves the root unchanged.
            Settings(accessor.RootSlice).Note.Value = "company";
            Assert.Equal("company", Settings(user).Note.Value);
            Settings(user).Note.Value = "mine";
            Assert.Equal("mine", Settings(user).Note.Value);
            Assert.Equal("company", Settings(accessor.RootSlice).Note.Value);

            // Setting SetSettingsItemValue to null clears the user's own value, so reads fall back
            // to the root's "company", through the function as well.
            Settings(user).Note.SetSettingsItemValue = null;
            Assert.Equal("company", Settings(user).Note.Value);
            Assert.Equal("company", Evaluate("Setting('Note')"));
        }

        [Fact]
        public void ValueStoredInAnotherLogonIsShownAtTheNextReadAndNotWrittenBack() {
            var application = Start();
            var first = SettingsAccessor.Instance;
            var note = Settings(first.RootSlice).Note;
            // Two accessors on one application stand in for two logons. The second writes Count =
            // 81 while the first still holds a Note node it read earlier.
            var second = SettingsAccessor.Instance = new UserSettingsAccessor(application);
            Settings(second.RootSlice).Group.Count.Value = 81;

            SettingsAccessor.Instance = first;
            // The write goes through the older node while the first accessor is current. The first
            // then reads the 81 the second stored. The second reads "company" and keeps its 81, so
            // the first's old Count was not written back.
            note.Value = "company";
            Assert.Equal(81, Settings(first.RootSlice).Group.Count.Value);
            SettingsAccessor.Instance = second;
            Assert.Equal("company", Settings(second.RootSlice).Note.Value);
            Assert.Equal(81, Settings(second.RootSlice).Group.Count.Value);
            // Only the first accessor is disposed here; the second is still Instance and is
            // disposed in Dispose.
            first.Dispose();
        }

        [Fact]
        public void UpdaterDeniesTheUsersRoleTheAdministratorSettingsOnce() {
            var application = Start();
            // A second update on top of the one in Start must not add the denial again; Single
            // fails if the permission is duplicated.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.FindObject<FentaniaSecuritySystemRole>(new BinaryOperator("Name", "Users"));
                var permission = role.ActionPermissions.Single();
                Assert.Equal("OpenAdministratorSettings", permission.ActionId);
                Assert.False(permission.AllowExecute);
            }

            // In a new application window, the administrator action is inactive under the
            // access-permission key and the user action is active.
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            var controller = window.GetController<OpenSettingsEditorWindowController>();
            Assert.False(controller.Actions["OpenAdministratorSettings"].Active[ActionOperationApplyWindowController.ActionAccessPermissionKey]);
            Assert.True(controller.Actions["OpenUserSettings"].Active[ActionOperationApplyWindowController.ActionAccessPermissionKey]);
        }

        [Fact]
        public void EditorActionsOpenTheUserSliceAndTheDefaultsAndNeedAnAccessor() {
            var application = Start();
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            var controller = window.GetController<OpenSettingsEditorWindowController>();
            Assert.True(controller.Active);

            ((SimpleAction)controller.Actions["OpenUserSettings"]).DoExecute();
            // The user action shows a SettingsObject on the current slice, without administrator
            // rights, whose Note key holds the code default.
            var settingsObject = (SettingsObject)window.View.CurrentObject;
            Assert.Same(SettingsAccessor.Instance.CurrentSlice, settingsObject.CurrentSlice);
            Assert.False(settingsObject.IsAdministrator);
            Assert.Equal("from code", settingsObject.Keys.DpoProperties["Note"].Value);

            ((SimpleAction)controller.Actions["OpenAdministratorSettings"]).DoExecute();
            settingsObject = (SettingsObject)window.View.CurrentObject;
            // The administrator action switches the window to a SettingsObject on the root slice,
            // with IsAdministrator set.
            Assert.Same(SettingsAccessor.Instance.RootSlice, settingsObject.CurrentSlice);
            Assert.True(settingsObject.IsAdministrator);

            // With no accessor set, the controller is inactive in a newly created window.
            SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            Assert.False(application.CreateWindow(TemplateContext.ApplicationWindow, null, true).GetController<OpenSettingsEditorWindowController>().Active);
        }

        [Fact]
        public void ShortcutsOfTheSettingsViewsOpenAnEditableSettingsObject() {
            var application = Start();
            application.ShowViewStrategy.ShowMainWindow(application.CreateWindow(TemplateContext.ApplicationWindow, null, true));

            // Each shortcut opens a view by its id: the _Administrator view works on the root
            // slice in edit mode, the _User view on the current slice.
            var view = (DetailView)application.ProcessShortcut(new ViewShortcut("SettingsObject_DetailView_Administrator", null));
            Assert.Same(SettingsAccessor.Instance.RootSlice, ((SettingsObject)view.CurrentObject).CurrentSlice);
            Assert.Equal(DevExpress.ExpressApp.Editors.ViewEditMode.Edit, view.ViewEditMode);
            view = (DetailView)application.ProcessShortcut(new ViewShortcut("SettingsObject_DetailView_User", null));
            Assert.Same(SettingsAccessor.Instance.CurrentSlice, ((SettingsObject)view.CurrentObject).CurrentSlice);
        }

        [Fact]
        public void ErrorPathsOfTheAccessorSlicesAndSettingFunction() {
            Start();
            var accessor = SettingsAccessor.Instance;
            // The constructor rejects a null application.
            Assert.Throws<ArgumentNullException>(() => new UserSettingsAccessor(null));
            // The root slice has no parent, so asking it for a parent key throws.
            Assert.Throws<InvalidOperationException>(() => accessor.RootSlice.GetParentKey());
            // A null second key gives the slice of the first key alone: ann's slice for the
            // current user, and the root when both keys are null.
            Assert.Same(accessor.CurrentSlice, accessor.GetSlice(SecuritySystem.CurrentUser, null));
            Assert.Same(accessor.RootSlice, accessor.GetSlice(null, null));

            // A path whose first step names no group is matched loosely and gives no value.
            Assert.Null(Evaluate("Setting('Nowhere\\Note')"));
            // A known group with an unknown key also gives null.
            Assert.Null(Evaluate("Setting('Group\\Missing')"));

            // A cancelled change stores nothing.
            EventHandler<SettingValueChangingEventArgs> cancel = (sender, e) => e.Cancel = true;
            // Every change is cancelled while the handler is attached. It is detached before the
            // read, so only the write is refused and Note keeps its code default.
            accessor.SettingValueChanging += cancel;
            Settings(null).Note.SetSettingsItemValue = "refused";
            accessor.SettingValueChanging -= cancel;
            Assert.Equal("from code", Settings(null).Note.Value);
        }
    }
}
