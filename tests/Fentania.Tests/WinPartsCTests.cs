/*
 * Checks that the arms main form, once given to the startup window, builds navigation from the
 * model's arms. SetUp builds the application from the Fentania.Win config's module list plus the
 * modules asked for. AddArm then puts one arm into the model, and MainWindow shows the startup
 * window with that form. Each test then reads the form's controls and runs its nodes through the
 * arms control's Execute. The tests check either the navigation pane style or the fixed list
 * style.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Arms.Win;
using Fentania.Arms.Win.Templates;
using Fentania.Model;
using Fentania.Win;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The Win modules 013 (arms main form): 061's application set up as its Main does with the
    /// module added to the configured ones; its main window gets the arms main form as the programs
    /// that name it give it (CreateCustomTemplate).
    /// </summary>
    public class WinPartsCTests : IDisposable {
        /// <summary>
        /// A fresh folder per test instance, named with a GUID in its 32-hex-digit "N" form, so
        /// that no two tests share a data file or user model.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-winc-" + Guid.NewGuid().ToString("N"));

        public WinPartsCTests() {
            Directory.CreateDirectory(folder);
        }
        public void Dispose() {
            // WinTestStatics.Reset runs before the folder goes, then the folder and everything
            // written into it are deleted.
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        NorthwindWindowsFormsApplication SetUp(params string[] added) {
            // The config is read from the Fentania.Win output folder next to the test's base
            // directory, so that program must be built beside the tests.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Win", "Fentania.Win.exe.config"));
            // The Modules value is split on ';', the added names appended and duplicates dropped.
            // For example, "A;B" plus "B" and "C" gives A, B, C. First throws if the config has no
            // Modules key.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value.Split(';').Concat(added).Distinct().ToArray();
            var application = new NorthwindWindowsFormsApplication();
            application.BeginInit();
            // Each assembly name yields its module types, which are created by reflection and
            // added between BeginInit and EndInit.
            foreach (var type in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))) {
                application.Modules.Add((ModuleBase)ReflectionHelper.CreateObject(type));
            }
            application.EndInit();
            // Set before Setup, so the user model differences land in the test folder.
            application.UserModelDifferenceFilePath = folder;
            // The store is an XML data file in the test folder, and the same module names are
            // passed to Setup.
            application.Setup("Fentania.Northwind", "Data Source=" + Path.Combine(folder, "Data.xml"), modules);
            return application;
        }

        /// <summary>An arm "Sales" with a folder holding a list view item, the startup item.</summary>
        static IModelArmViewItem AddArm(XafApplication application, ArmsStyle style) {
            var design = application.Model.Fentania().Arms().ArmDesign;
            // The style alone decides which arms control the form shows: NavBarArmsControl or
            // TreeListArmsControl.
            design.ArmsStyle = style;
            var arm = design.AddNode<IModelArm>("Sales");
            var viewItem = arm.AddNode<IModelArmFolder>("Lists").AddNode<IModelArmViewItem>("Rules");
            viewItem.View = application.Model.Views["CustomAppearanceRule_ListView"];
            // Both the startup arm and its startup item are set; the tests expect that arm active
            // and this item focused.
            design.StartupArmItem = arm;
            arm.StartupItem = viewItem;
            return viewItem;
        }

        static Window MainWindow(XafApplication application) {
            // Attached before the startup window is shown; only the ApplicationWindow context gets
            // the arms form, other contexts keep their default template.
            application.CreateCustomTemplate += (s, e) => {
                if (e.Context == TemplateContext.ApplicationWindow) e.Template = new ArmsMainForm();
            };
            ((WinShowViewStrategy)application.ShowViewStrategy).ShowStartupWindow();
            // The template is created before returning, so the tests can read window.Template and
            // its controls.
            application.MainWindow.CreateTemplate();
            return application.MainWindow;
        }

        [Fact]
        public void TheNavigationPaneShowsTheArmsAndALeafOpensItsViewInTheMainWindow() {
            var application = SetUp("Fentania.Arms.Win");
            AddArm(application, ArmsStyle.NavigationPane);
            var window = MainWindow(application);
            var form = Assert.IsType<ArmsMainForm>(window.Template);
            var control = form.ArmsContainer.Controls.OfType<NavBarArmsControl>().Single();
            var navBar = control.Controls.OfType<NavBarControl>().Single();
            var group = navBar.Groups.Single();
            Assert.Equal("Sales", group.Caption);
            // The startup arm is active, its tree built with the startup item focused.
            Assert.Same(group, navBar.ActiveGroup);
            // The arm's tree is the first control in the group's container.
            var tree = (TreeList)group.ControlContainer.Controls[0];
            var folderNode = tree.Nodes.Single();
            Assert.Equal("Lists", folderNode.Text);
            Assert.Same(folderNode.Nodes.Single(), tree.FocusedNode);

            // A folder runs nothing; a leaf opens its view and the arm's caption is shown.
            control.Execute(folderNode);
            // Executing a folder leaves the window with no view.
            Assert.Null(window.View);
            control.Execute(tree.FocusedNode);
            Assert.Equal("CustomAppearanceRule_ListView", window.View.Id);
            Assert.Equal("Sales", form.ArmsCaptionLabel.Text);
            // A null node is refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => control.Execute(null));
        }

        [Fact]
        public void TheFixedListShowsEveryArmAsATreeAndRunsALeaf() {
            var application = SetUp("Fentania.Arms.Win");
            AddArm(application, ArmsStyle.FixedList);
            var window = MainWindow(application);
            var control = ((ArmsMainForm)window.Template).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
            var armNode = control.TreeList.Nodes.Single();
            Assert.Equal("Sales", armNode.Text);
            var leaf = armNode.Nodes.Single().Nodes.Single();
            // In the fixed list the arm is the root and the leaf sits two levels down; it is
            // focused as the startup item.
            Assert.Same(leaf, control.TreeList.FocusedNode);
            control.Execute(armNode);
            Assert.Null(window.View);
            control.Execute(leaf);
            Assert.Equal("CustomAppearanceRule_ListView", window.View.Id);
        }
    }
}
