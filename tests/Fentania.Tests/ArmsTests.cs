/*
 * Tests how the arms module turns ArmDesign model nodes into items of the main window's
 * ArmController, and what executing each kind of item does: a view item shows its view in the
 * window's frame, an action item runs the window's action, and a business operation item opens a
 * dialog whose accepted values run the operation. Each test gets a fresh WinApplication from
 * SetUp, edits its model, and only then creates the main window; most tests read ArmAction.Items
 * without calling RefreshItems, so the items exist once the window is created.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Arm;
using Fentania.BC.BusinessOperations.Arm.Model;
using Fentania.BC.Model;
using Fentania.Model;
using Xunit;

namespace Fentania.Tests {
    public class ArmsTests {
        /// <summary>
        /// Each name gets its own XML data file in the temp folder, deleted before Setup so no
        /// objects from an earlier run remain; the business operation test counts exactly two
        /// orders and relies on that. File.Delete does nothing when the file is absent.
        /// </summary>
        static WinApplication SetUp(string name, params ModuleBase[] modules) {
            var application = new WinApplication();
            application.Modules.AddRange(modules);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>The main window as a program starts it: controllers active, then its template.</summary>
        static ArmController MainWindowArms(XafApplication application) {
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.CreateTemplate();
            return window.GetController<ArmController>();
        }

        [Fact]
        public void ItemsAreBuiltFromTheModelAndAViewItemShowsItsViewInTheMainWindow() {
            var application = SetUp("arms-model", new FentaniaArmsModule());
            var listView = application.Model.Views.OfType<IModelListView>().First(v => v.ModelClass != null);
            var design = application.Model.Fentania().Arms().ArmDesign;
            var arm = design.AddNode<IModelArm>("Sales");
            var folder = arm.AddNode<IModelArmFolder>("Lists");
            var viewModel = folder.AddNode<IModelArmViewItem>("Orders");
            viewModel.View = listView;
            var link = arm.AddNode<IModelArmTemplateLink>("Again");
            link.Template = folder;
            design.StartupArmItem = arm;
            arm.StartupItem = viewModel;

            var arms = MainWindowArms(application);
            int initialized = 0;
            // Subscribed after the window was created, so the count of 1 shows that this
            // RefreshItems call raises ItemsInitialized once.
            arms.ItemsInitialized += delegate { initialized++; };
            arms.RefreshItems();
            Assert.Equal(1, initialized);
            var armItem = Assert.IsType<ArmArmItem>(arms.ArmAction.Items.Single());
            Assert.Equal("Sales", armItem.Caption);
            var folderItem = Assert.IsType<ArmFolderItem>(armItem.Items[0]);
            var viewItem = Assert.IsType<ViewArmItem>(folderItem.Items.Single());
            // Ids join the model node ids along the path with '/', while a view item's caption
            // comes from its view rather than from the node id 'Orders'.
            Assert.Equal("Sales/Lists/Orders", viewItem.Id);
            Assert.Equal(listView.Caption, viewItem.Caption);
            // A template link becomes a folder item captioned after the folder it points to, and
            // the copied children take their ids from the link's path, here 'Sales/Again/Orders'
            // instead of 'Sales/Lists/Orders'.
            var linkItem = Assert.IsType<ArmFolderItem>(armItem.Items[1]);
            Assert.Equal("Lists", linkItem.Caption);
            Assert.Equal("Sales/Again/Orders", linkItem.Items.Single().Id);
            // The startup arm and its StartupItem resolve to the item built under the folder, the
            // same instance as viewItem, not the copy under the link.
            Assert.Same(viewItem, arms.GetStartupArmItem());

            arms.ArmAction.DoExecute(viewItem);
            Assert.Equal(listView.Id, arms.Frame.View.Id);
        }

        [Fact]
        public void AnActionItemRunsTheMainWindowsAction() {
            var application = SetUp("arms-action", new FentaniaArmsModule());
            ((IModelOptionsShowHelpNode)application.Model.Options).Help.HelpSite = "http://127.0.0.1/help";
            var arm = application.Model.Fentania().Arms().ArmDesign.AddNode<IModelArm>("Tools");
            arm.AddNode<IModelArmActionItem>("Help").Action = application.Model.ActionDesign.Actions["FentaniaShowHelp"];

            var arms = MainWindowArms(application);
            var item = Assert.IsType<ActionArmItem>(arms.ArmAction.Items.Single().Items.Single());
            // The item takes the action's caption, not the node id 'Help'.
            Assert.Equal("Show Help", item.Caption);
            int runs = 0;
            item.Action.Executed += delegate { runs++; };
            arms.ArmAction.DoExecute(item);
            Assert.Equal(1, runs);
        }

        /// <summary>As the programs join 062: its module with an operations module (BusinessOperationsTests' one).</summary>
        [Fact]
        public void ABusinessOperationItemSuppliedThroughCreateCustomArmItemRunsItsOperation() {
            var application = SetUp("arms-bo", new FentaniaBusinessOperationsArmModule(), new OrderOperationsModule());
            SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(Path.GetTempPath(), "arms-bo.MainProject.xafml"), application);
            var arm = application.Model.Fentania().Arms().ArmDesign.AddNode<IModelArm>("Orders");
            // Operations are looked up in the manager's model by the operation type's full name.
            arm.AddNode<IModelArmItemBusinessOperation>("Add").BusinessOperation = BusinessOperationManager.Instance.Model[typeof(AddOrder).FullName];

            var arms = MainWindowArms(application);
            var item = Assert.IsType<ArmItemBusinessOperation>(arms.ArmAction.Items.Single().Items.Single());
            Assert.Equal("Add order", item.Caption);
            // A reversible operation gets an Execute and a Rollback item.
            Assert.Equal(new[] { "Execute", "Rollback" }, item.Items.Select(i => i.Caption));
            Assert.Equal(new[] { "Orders/Add/Execute", "Orders/Add/Rollback" }, item.Items.Select(i => i.Id));

            arms.ArmAction.DoExecute(item.Items[0]);
            var form = application.ShowViewStrategy.Windows.Last();
            ((BODynamicPropertiesObject)form.View.CurrentObject).DpoProperties["Copies"].Value = 2;
            form.GetController<DialogController>().AcceptAction.DoExecute();
            // Accepting the dialog with Copies set to 2 should leave two BoOrder objects in the
            // fresh data file; the test polls until Programs.BusyMachineWait runs out because they
            // need not exist yet when DoExecute returns.
            Assert.True(SpinWait.SpinUntil(() => application.CreateObjectSpace().GetObjects<BoOrder>().Count() == 2, Programs.BusyMachineWait));
        }

        [Fact]
        public void UnknownKindsGetNoItemActionItemsFollowTheirActionAndTheModelNeedsTheModule() {
            var application = SetUp("arms-errors", new FentaniaArmsModule());
            var arm = application.Model.Fentania().Arms().ArmDesign.AddNode<IModelArm>("Tools");
            arm.AddNode<IModelArmActionItem>("Save").Action = application.Model.ActionDesign.Actions["Save"];
            arm.AddNode<IModelArmActionItem>("Help").Action = application.Model.ActionDesign.Actions["FentaniaShowHelp"];
            arm.AddNode<IModelArmItem>("Unknown");
            arm.AddNode<IModelArmViewItem>("NoView");

            var arms = MainWindowArms(application);
            var items = arms.ArmAction.Items.Single().Items;
            // The plain IModelArmItem 'Unknown' gets no item, while the view item without a view
            // still gets one.
            Assert.Equal(new[] { "Tools/Save", "Tools/Help", "Tools/NoView" }, items.Select(i => i.Id));
            // Save belongs to views: in the main window it is inactive, and so is its item.
            Assert.False(items[0].Active);
            // Help is disabled while no help site is set.
            Assert.True(items[1].Active);
            Assert.False(items[1].Enabled);
            // A view item without a view shows nothing.
            arms.ArmAction.DoExecute(items[2]);
            Assert.Null(arms.Frame.View);
            // No startup item is set in this model, so none is found.
            Assert.Null(arms.GetStartupArmItem());

            var withoutArms = SetUp("arms-none", new FentaniaModule());
            // Without FentaniaArmsModule the Fentania model node has no Arms part, and Arms()
            // throws InvalidCastException instead of returning null.
            Assert.Throws<InvalidCastException>(() => withoutArms.Model.Fentania().Arms());
        }
    }
}
