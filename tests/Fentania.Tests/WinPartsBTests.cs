/*
 * Tests of the dock panel and security Win modules, run in the real message loop. SetUp writes the
 * user's model differences into a temp folder, one per workplace, each adding a Rules navigation
 * item. It then builds the application with the requested modules plus the workplace module. Run
 * answers every popup with OK from idle passes and lets a test act on the logon view first; it
 * then drives the main window once and fails if that never happened. Editor, Item and Choose find
 * controls by property name, action id or value and operate them as a user does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win;
using Fentania.DockPanels.Win.Model;
using Fentania.DockPanels.Win.Templates;
using Fentania.Model;
using Fentania.Security;
using Fentania.Security.Strategy;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The Win modules 053 (dock panels) and 041 (security): 061's application set up as its Main
    /// does with the modules added to the configured ones, started, logged on, and driven through
    /// the windows the shell shows.
    /// </summary>
    public class WinPartsBTests : IDisposable {
        /// <summary>
        /// A fixed id, written into the model text and then used to find the model's panel among
        /// the dock manager's panels.
        /// </summary>
        static readonly Guid PanelGuid = new Guid("6d1a8a4e-7c55-4d2b-9a63-0f3c1b1e2a10");
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winB-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();

        public WinPartsBTests() {
            // Only the model stores are reset before a test; Dispose resets all the shared
            // statics.
            WinTestStatics.ResetModelStores();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new RecordingMessaging(messages);
        }
        /// <summary>
        /// The temp folder holds both the store and every user differences file, so deleting it
        /// clears both.
        /// </summary>
        public void Dispose() {
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        class RecordingMessaging : Messaging {
            readonly List<string> messages;
            public RecordingMessaging(List<string> messages) { this.messages = messages; }
            public override DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
                messages.Add(message);
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// As Program.Main sets it up, with the given module assemblies added to the configured ones
        /// (and 094's workplaces, whose manager 057's module asks for at start).
        /// </summary>
        NorthwindWindowsFormsApplication SetUp(params string[] added) {
            // The user's differences, with no workplace and in each workplace (a role's) that 061 offers.
            foreach (var workplace in new[] { "", ".Administrator", ".Users" }) File.WriteAllText(Path.Combine(folder, "Model.User" + workplace + ".xafml"),
                "<Application><NavigationItems><Items><NavigationItem Id=\"Default\"><Items>" +
                "<NavigationItem Id=\"Rules\" View=\"CustomAppearanceRule_ListView\" Caption=\"Appearance rules\" />" +
                "</Items></NavigationItem></Items></NavigationItems></Application>");
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // The added modules come first and then the workplace module; Distinct keeps one copy
            // of any already configured.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(added).Concat(new[] { "Fentania.Workplace.Win" }).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>
        /// Runs Start: logon (first through logon, then with the store's first user), then drive on
        /// the main window; then the windows close.
        /// </summary>
        static void Run(WinApplication application, Action<Window> drive, Action<DetailView> logon = null) {
            // A failure inside the idle handler is kept so the loop can exit, then rethrown with
            // its stack after Start returns.
            Exception failure = null;
            // Set just before drive, so the assertion after Start fails when the main window never
            // appeared, for example when the logon was refused.
            bool driven = false;
            EventHandler idle = null;
            idle = delegate {
                System.Windows.Forms.Application.Idle -= idle;
                try {
                    if (application.MainWindow == null) {
                        var popup = application.ShowViewStrategy.Windows.Last();
                        // Every popup is taken to be a detail view; a different view makes the
                        // cast throw, and the throw is kept as the failure.
                        var view = (DetailView)popup.View;
                        if (popup.Context == TemplateContext.LogonWindow) {
                            // The callback runs before the user name is filled, so any name it
                            // types is then replaced by the current Windows account name.
                            if (logon != null) logon(view);
                            Editor<StringPropertyEditor>(view, "UserName").Control.Text = WindowsIdentity.GetCurrent().Name;
                        }
                        ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
                        // Every popup, logon or other, is accepted with OK, then the next idle
                        // pass handles whatever window follows.
                        System.Windows.Forms.Application.Idle += idle;
                        return;
                    }
                    driven = true;
                    drive(application.MainWindow);
                }
                catch (Exception e) {
                    failure = e;
                }
                application.Exit();
            };
            System.Windows.Forms.Application.Idle += idle;
            application.Start();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            // Reached only when no failure was thrown.
            Assert.True(driven);
        }

        static T Editor<T>(DetailView view, string propertyName) where T : PropertyEditor {
            // Single throws when no editor or more than one has the name, and the cast throws when
            // the editor is of another type.
            return (T)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName);
        }

        static BarItem Item(Window window, string actionId) {
            return ((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId).Control;
        }

        [Fact]
        public void ModelDockPanelDocksInTheMainWindowAndThePanelsMenuClosesAndShowsIt() {
            // Written after SetUp, this replaces the Administrator file SetUp wrote, so that
            // workplace's differences hold only the panel and not the Rules navigation item.
            var application = SetUp("Fentania.DockPanels.Win");
            // The panel in the user's differences of the workplace chosen.
            File.WriteAllText(Path.Combine(folder, "Model.User.Administrator.xafml"), "<Application><Fentania><DockPanels><MainWindowDockPanel Id=\"Rules\" Guid=\"" + PanelGuid +
                "\" View=\"CustomAppearanceRule_ListView\" DockingStyle=\"Left\" DockVisibility=\"Visible\" /></DockPanels></Fentania></Application>");
            Run(application, window => {
                // The panel's model node gives the caption the docked panel must show.
                var panelNode = application.Model.Fentania().Docking().DockPanels["Rules"];
                var form = (MainForm)WinShowViewStrategy.GetForm(window);
                var panel = form.DockManager.Panels.Single(p => p.ID == PanelGuid);
                Assert.Same(form, panel.Parent);
                // DockingStyle Left in the model gives the control Dock Left.
                Assert.Equal(System.Windows.Forms.DockStyle.Left, ((Control)panel).Dock);
                // The panel hosts exactly one template control, showing the view named in the
                // model.
                var template = panel.ControlContainer.Controls.OfType<DockPanelTemplateControl>().Single();
                Assert.Equal("CustomAppearanceRule_ListView", template.View.Id);
                Assert.Equal(panelNode.Caption, panel.Text);

                var menu = (BarCustomContainerItem)Item(window, "DockManager");
                // The menu's last link hides the panel, which also takes it off the form.
                menu.ItemLinks.Last().Item.PerformClick();
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                Assert.Null(panel.Parent);
                // The menu is looked up again, and the link captioned with the panel's text shows
                // the panel on the form again.
                menu = (BarCustomContainerItem)Item(window, "DockManager");
                menu.ItemLinks.Single(l => l.Item.Caption == panel.Text).Item.PerformClick();
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
                Assert.Same(form, panel.Parent);

                var controller = window.GetController<FentaniaDockingWinWindowController>();
                Assert.True(controller.IsPanelVisible(PanelGuid));
                // An unknown id reports not visible, and setting its visibility leaves the known
                // panel unchanged and raises no message.
                Assert.False(controller.IsPanelVisible(Guid.NewGuid()));
                controller.SetPanelVisibility(Guid.NewGuid(), false);
                Assert.True(controller.IsPanelVisible(PanelGuid));
                Assert.Empty(messages);
            });
        }

        // Chooses the drop-down's item of the value, as the user does.
        static void Choose(DetailView view, string property, object value) {
            var combo = Editor<EnumPropertyEditor>(view, property).Control;
            // Each drop-down item's Value is read by reflection; when none equals the value
            // FindIndex gives -1, which clears the selection.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => Equals(i.GetType().GetProperty("Value").GetValue(i), value));
        }

        [Fact]
        public void LogonWindowsAuthenticationFillsTheWindowsUserAndLocksTheFieldsAndStandardUnlocksThem() {
            var application = SetUp("Fentania.Security.Win");
            // After logon, the current user must be the Windows account.
            Run(application, window => Assert.Equal(WindowsIdentity.GetCurrent().Name, SecuritySystem.CurrentUserName), logon => {
                var parameters = (FentaniaAuthenticationLogonParameters)logon.CurrentObject;
                var userName = Editor<StringPropertyEditor>(logon, "UserName").Control;
                // Typed first, to show that choosing Windows replaces it.
                userName.Text = "someone";
                Choose(logon, "AuthenticationType", AuthenticationTypes.Windows);
                Assert.Equal(AuthenticationTypes.Windows, parameters.AuthenticationType);
                Assert.Equal(WindowsIdentity.GetCurrent().Name, parameters.UserName);
                Assert.Equal(string.Empty, parameters.Password);
                Assert.False(userName.Enabled);
                Assert.False(Editor<WinPropertyEditor>(logon, "Password").Control.Enabled);
                // Switching back to None enables the fields again.
                Choose(logon, "AuthenticationType", AuthenticationTypes.None);
                Assert.True(userName.Enabled);
                Assert.True(Editor<WinPropertyEditor>(logon, "RememberPassword").Control.Enabled);
            });
        }

        /// <summary>099's Remember Password: the logon window of the next start shows the user and the choice again.</summary>
        [Fact]
        public void ARememberedLogonIsShownAgainAtTheNextStart() {
            // The first run logs on with Remember Password ticked and does nothing in the main
            // window.
            Run(SetUp("Fentania.Security.Win"), window => { }, logon => ((FentaniaAuthenticationLogonParameters)logon.CurrentObject).RememberPassword = true);
            // The model stores are reset between the runs, as the constructor does, while the same
            // folder is kept for the second start.
            WinTestStatics.ResetModelStores();
            Run(SetUp("Fentania.Security.Win"), window => { }, logon => {
                // The callback runs before Run fills the user name, so this name is the one the
                // remembered logon restored.
                Assert.Equal(WindowsIdentity.GetCurrent().Name, ((FentaniaAuthenticationLogonParameters)logon.CurrentObject).UserName);
                Assert.True(((FentaniaAuthenticationLogonParameters)logon.CurrentObject).RememberPassword);
            });
        }

        [Fact]
        public void RoleNavigationHidesItsItemsAndTheRoleEditorTicksAndUnticksThem() {
            var application = SetUp("Fentania.Security.Win");
            Run(application, window => {
                // The first of the current user's roles of this type.
                var role = ((ISecurityUserWithRoles)SecuritySystem.CurrentUser).Roles.OfType<FentaniaSecuritySystemRole>().First();
                // A navigation path listed on the role hides that item, while its parent stays
                // active.
                role.Navigation = "Default/Rules";
                var navigation = window.GetController<ShowNavigationItemController>();
                // Rebuilt so the role's changed Navigation takes effect.
                navigation.RecreateNavigationItems();
                var defaultItem = navigation.ShowNavigationItemAction.Items.Single(i => i.Id == "Default");
                Assert.False(defaultItem.Items.Single(i => i.Id == "Rules").Active);
                Assert.True(defaultItem.Active);

                // The Navigation item of the role's detail view model is given the tree editor,
                // found by name in the security Win assembly.
                var member = ((IModelDetailView)application.Model.Views["FentaniaSecuritySystemRole_DetailView"]).Items["Navigation"];
                ((IModelPropertyEditor)member).PropertyEditorType = typeof(Fentania.Security.Win.FentaniaSecurityWinModule).Assembly.GetType("Fentania.Security.Win.Editors.NavigationItemAccessPropertyEditor");
                // A new object space gets its own copy of the role, and Navigation is set again on
                // that copy.
                var objectSpace = application.CreateObjectSpace();
                var stored = objectSpace.GetObject(role);
                stored.Navigation = "Default/Rules";
                var view = application.CreateDetailView(objectSpace, stored);
                var editor = view.GetItems<PropertyEditor>().Single(e => e.PropertyName == "Navigation");
                // Creates the tree without showing the view.
                editor.CreateControl();
                var tree = (TreeList)editor.Control;
                // The child of the Default node is found by the caption from the user's
                // differences, and its id is the full path.
                var rules = tree.Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue("id") == "Default").Nodes.Single(n => n.Text == "Appearance rules");
                Assert.Equal("Default/Rules", rules.GetValue("id"));
                // A ticked node is one whose path is listed in Navigation.
                Assert.True(rules.Checked);
                rules.Checked = false;
                // Unticking the only listed item leaves Navigation empty.
                Assert.Equal("", stored.Navigation);
                rules.Checked = true;
                // Ticking writes the path followed by a CRLF, one path to each line.
                Assert.Equal("Default/Rules\r\n", stored.Navigation);
            });
        }

        [Fact]
        public void RoleNavigationStaysHiddenAfterTheMainWindowShowsAnotherView() {
            var application = SetUp("Fentania.Security.Win");
            Run(application, window => {
                var role = ((ISecurityUserWithRoles)SecuritySystem.CurrentUser).Roles.OfType<FentaniaSecuritySystemRole>().First();
                role.Navigation = "Default/Rules";
                // The main window's view is replaced twice, and the role's restriction must still
                // apply after rebuilding.
                for (var i = 0; i < 2; i++) window.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(FentaniaSecuritySystemRole), true));
                var navigation = window.GetController<ShowNavigationItemController>();
                navigation.RecreateNavigationItems();
                Assert.False(navigation.ShowNavigationItemAction.Items.Single(i => i.Id == "Default").Items.Single(i => i.Id == "Rules").Active);
            });
        }
    }
}
