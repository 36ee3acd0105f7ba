/*
 * Runs the Northwind DC WinForms application in-process, end to end. SetUp builds each instance
 * from the Modules list in the program's own config and keeps its user model differences and its
 * Data.xml store in a fresh temp folder. Each test drives the application through
 * WinProgramsTests.Run and then checks the stored objects, the XML data file or the texts in the
 * recorded message list. Static state spans the whole process, so the constructor, Dispose and any
 * restart inside one test reset the statics and reinstall the recording messaging and the project
 * loader. The helpers find arm tree nodes, controller actions, property editors and buttons, and
 * Answer hands over a modal window once the message loop is idle.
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
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Fentania.Arms.Model;
using Fentania.Arms.Win;
using Fentania.Arms.Win.Templates;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Arm.Model;
using Fentania.BC.BusinessOperations.Controllers;
using Fentania.BC.BusinessOperations.TreeList;
using Fentania.DockPanels.Model;
using Fentania.Model;
using Fentania.Reports.Arm.Model;
using Fentania.Northwind.DC.BusinessOperations;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Security;
using Fentania.Northwind.DC.Win.App;
using Fentania.Security;
using Fentania.Arms.Model;
using Fentania.BC.BusinessOperations.Arm.Model;
using Fentania.Northwind.DC.Documents;
using Fentania.Northwind.DC.Reports.OrderXaf;
using Fentania.Reports;
using Fentania.Reports.Arm.Model;
using Fentania.Reports.Excel;
using Fentania.Reports.Excel.Win;
using Fentania.Reports.UI;
using Fentania.Workplace;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// 048, the Northwind DC WinForms program: DCNorthwindWindowsFormsApplication set up as its Main does (the
    /// Modules setting of its config, the role synchronisation on), the store in a temp folder.
    /// </summary>
    public class NorthwindDCWinAppTests : IDisposable {
        /// <summary>
        /// The GUID in "N" format makes the folder unique to each test instance, so no two runs
        /// share a Data.xml or xafml file. Dispose deletes it recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-dcwinapp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every RecordingMessaging installed here is handed this same list, including after a
        /// restart inside a test. Messages from both starts therefore gather in one place, and most
        /// tests end by asserting that it is empty.
        /// </summary>
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// Order matters here. The statics are reset first so that nothing left by an earlier test
        /// leaks in. The folder must exist before UserModel or SetUp write into it. The messaging
        /// is installed before any application is built.
        /// </summary>
        public NorthwindDCWinAppTests() {
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
            FentaniaBCModelTests.NewProjectLoader();
        }
        public void Dispose() {
            // The open forms are copied to an array first, because disposing a form changes
            // Application.OpenForms while it is being walked.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
            WinTestStatics.Reset();
            FentaniaBCModelTests.NewProjectLoader();
            // 063's domain components would stay registered in the process-wide types info (see NorthwindDCTests).
            XafTypesInfo.HardReset();
            // The folder is deleted last, after the forms that could still hold it are disposed.
            // The recursive flag removes Data.xml and the xafml files along with it.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// SetUp returns an application set up but not started. The caller starts it, normally
        /// through WinProgramsTests.Run. Calling SetUp again with the same folder reuses the
        /// Data.xml and the user model files of an earlier start.
        /// </summary>
        DCNorthwindWindowsFormsApplication SetUp() {
            // The config is found relative to the test binaries: one folder up, then the program's
            // own output folder. Load throws if the program was not built beside the tests.
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Northwind.DC.Win.App", "Fentania.Northwind.DC.Win.App.exe.config"));
            // The cast of a missing key attribute gives null, so add elements without a key are
            // skipped. First throws if no Modules entry exists. The value is a semicolon-separated
            // list of module names.
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value;
            var application = new DCNorthwindWindowsFormsApplication();
            // This flag is static and is set before Setup, so the model's roles are synchronised
            // with the store at start. WinTestStatics.Reset is then relied on to clear it between
            // tests.
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            // The store is a single XML file in the test folder. Later tests load that file
            // directly to inspect its Object records.
            application.ConnectionString = "Data Source=" + Path.Combine(folder, "Data.xml");
            application.Setup("", application.ConnectionString, modules.Split(';'));
            return application;
        }

        /// <summary>
        /// Single throws if no property editor, or more than one, shows the property. The editor's
        /// control is returned so that tests can type into it through Text, as a user would.
        /// </summary>
        static Control Editor(DetailView view, string propertyName) {
            return (Control)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName).Control;
        }

        /// <summary>What a user puts in the program folder's Model.User.xafml (here the test folder's): a role of the
        /// business model; and in Model.User.Administrator.xafml (the user's differences in the workplace chosen) what the
        /// arm design is given.</summary>
        void UserModel(string armDesign = "") {
            // This file declares a role named Managers in the model. Role synchronisation then
            // stores it beside Administrator and Users, and ReadOnlyOrdersUser looks it up by that
            // name.
            File.WriteAllText(Path.Combine(folder, "Model.User.xafml"), "<Application><Fentania><Roles><Role Id=\"Managers\" /></Roles></Fentania></Application>");
            // armDesign is inserted as raw attribute text. For example, "EnableARMs=\"False\""
            // gives <ArmDesign EnableARMs="False" />, and the default gives a bare ArmDesign
            // element.
            File.WriteAllText(Path.Combine(folder, "Model.User.Administrator.xafml"), "<Application><Fentania><ArmDesign " + armDesign + " /></Fentania></Application>");
        }

        /// <summary>Opens the item of the program's arm (017's model) with the given path, e.g. "Northwind/Orders".</summary>
        static void OpenArmItem(Window window, string path) {
            // The main form must be an ArmsMainForm holding exactly one TreeListArmsControl, or
            // the cast or Single throws. With the arms off, this helper cannot be used.
            var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
            // Nodes are matched on the full Id of the ChoiceActionItem in their Tag, at any depth,
            // and Execute then opens that item in the window.
            arms.Execute(ArmNodes(arms.TreeList.Nodes).Single(n => ((ChoiceActionItem)n.Tag).Id == path));
        }

        static IEnumerable<TreeListNode> ArmNodes(IEnumerable<TreeListNode> nodes) {
            // This walks depth-first, each node before its descendants. A root Northwind with a
            // child Customers yields Northwind, then Customers, so a path Id is found however deep
            // it sits.
            return nodes.SelectMany(n => new[] { n }.Concat(ArmNodes(n.Nodes)));
        }

        static T Action<T>(Frame frame, string id) where T : ActionBase {
            // Every controller of the frame is searched. Single throws if no action, or more than
            // one, has the Id, and the cast throws if the action is not of type T.
            return (T)frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id);
        }

        /// <summary>The first logon creates the store without asking: the security updater makes the running account the
        /// first user (empty password) in the Administrator role, and the role synchronisation adds the model's roles;
        /// after the workplace is chosen the main window is the arms form.</summary>
        [Fact]
        public void TheFirstLogonMakesTheRunningAccountAnAdministratorAndAddsTheModelsRoles() {
            // The role file must exist before SetUp, because the model's roles are read from it at
            // start.
            UserModel();
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                // The arms are on by default, so after the workplace is chosen the main window is
                // the arms form.
                Assert.IsType<ArmsMainForm>(WinShowViewStrategy.GetForm(window));
                // The user name equals the Windows identity running the tests, which shows that
                // the first logon used the running account without asking for a name.
                Assert.Equal(WindowsIdentity.GetCurrent().Name, SecuritySystem.CurrentUserName);
                using (var objectSpace = application.CreateObjectSpace()) {
                    // Administrator comes from the security updater, Users from the model itself,
                    // and Managers from Model.User.xafml. Sorting makes the comparison independent
                    // of store order.
                    Assert.Equal(new[] { "Administrator", "Managers", "Users" }, objectSpace.GetObjects<IDCInheritedRole>().Select(r => r.Name).OrderBy(n => n));
                    var user = objectSpace.GetObjects<IDCInheritedUser>().Single();
                    // The first user has exactly one role, and that role is administrative. Single
                    // fails if the updater gave the user more roles.
                    Assert.True(user.DCRoles.Cast<IDCInheritedRole>().Single().IsAdministrative);
                    Assert.Equal("Департамент по умолчанию", user.Department.Name);
                }
            });
            // An empty list shows that the first logon asked nothing and reported nothing.
            Assert.Empty(messages);
        }

        /// <summary>Each start synchronises the model's roles with the store before logon: a role is stored once.</summary>
        [Fact]
        public void TheModelsRolesAreStoredOnceOverStarts() {
            UserModel();
            // The two starts share the folder. The second start therefore meets the Data.xml that
            // the first one filled and synchronises the same roles again.
            for (int start = 0; start < 2; start++) {
                var application = SetUp();
                WinProgramsTests.Run(application, window => {
                    // The same three names at each start show that synchronising again adds no
                    // second record of a role already stored.
                    using (var objectSpace = application.CreateObjectSpace())
                        Assert.Equal(new[] { "Administrator", "Managers", "Users" }, objectSpace.GetObjects<IDCInheritedRole>().Select(r => r.Name).OrderBy(n => n));
                });
                // These are the constructor's steps repeated, so that the second SetUp starts from
                // fresh statics and still records into the same list.
                WinTestStatics.Reset();
                WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
                FentaniaBCModelTests.NewProjectLoader();
            }
            Assert.Empty(messages);
        }

        /// <summary>The startup arm's startup item (set in the user model over the program's arm) is the focused item at start, opened from there.
        /// Model values that name other nodes are resolved: the startup arm and item, a business operation's implementation, an arm item's
        /// business operation or report.</summary>
        [Fact]
        public void TheStartupArmItemOpensAndTheModelsReferencesAreResolved() {
            var report = typeof(Fentania.Northwind.DC.Reports.Orders.OrderReport).FullName;
            // Only the Administrator differences file is written, so this start declares no
            // Managers role. It sets the startup arm and the arm's startup item, and it replaces
            // the default implementation of CalcOrderTotal.
            File.WriteAllText(Path.Combine(folder, "Model.User.Administrator.xafml"),
                "<Application><Fentania><ArmDesign StartupArmItem=\"Northwind\"><Arm Id=\"Northwind\" StartupItem=\"Customers\" /></ArmDesign>" +
                "<BusinessOperations><BusinessOperation Id=\"" + typeof(CalcOrderTotal).FullName + "\" DefaultImplementation=\"" + typeof(CalcWithDiscount).FullName + "\" /></BusinessOperations>" +
                "</Fentania></Application>");
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                // The focused node at start is expected to be the startup item, so executing it
                // must open the customers list.
                arms.Execute(arms.TreeList.FocusedNode);
                Assert.Equal("Customer_ListView", window.View.Id);
                var arm = application.Model.Fentania().Arms().ArmDesign["Northwind"];
                // The implementation named in the model resolves to the ReversibleOperation type.
                Assert.Equal(typeof(ReversibleOperation), ((IModelArmItemBusinessOperation)((IModelArmFolder)arm["BusinessOperations"])["RealtyTax"]).BusinessOperation.Type);
                // The arm folders are indexed by item Id. Each cast throws if the item found is
                // not of the expected model kind.
                Assert.Equal(report, ((IModelArmItemReport)((IModelArmFolder)arm["Reports"])["Orders"]).Report.Id);
                // The default implementation set in the differences file reaches the manager's
                // model, not just the application model.
                Assert.Equal(typeof(CalcWithDiscount), BusinessOperationManager.Instance.Model[typeof(CalcOrderTotal).FullName].DefaultImplementation.Type);
            });
            Assert.Empty(messages);
        }

        /// <summary>The arm's item opens the customers; New shows a customer, Save stores it.</summary>
        [Fact]
        public void TheArmOpensTheCustomersWhereANewCustomerIsSaved() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                // The program's arm: its lists, reports and business operations each name a node of the model.
                var arm = application.Model.Fentania().Arms().ArmDesign["Northwind"];
                // The lambda is declared null first so that its body can call itself recursively.
                Func<IEnumerable<IModelArmItem>, IEnumerable<IModelArmItem>> all = null;
                // Items are yielded in preorder, each folder before its contents. Non-folders
                // contribute only themselves.
                all = items => items.SelectMany(i => new[] { i }.Concat(i is IModelArmFolder ? all((IModelArmFolder)i) : new IModelArmItem[0]));
                // Assert.All passes on an empty sequence, so these checks only guard the items
                // that do exist.
                Assert.All(all(arm).OfType<IModelArmViewItem>(), i => Assert.NotNull(i.View));
                Assert.All(all(arm).OfType<IModelArmItemReport>(), i => Assert.NotNull(i.Report));
                Assert.All(all(arm).OfType<IModelArmItemBusinessOperation>(), i => Assert.NotNull(i.BusinessOperation));
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                // These two paths show that the tree also holds business operation and report
                // nodes, not only views.
                Assert.Contains(ArmNodes(arms.TreeList.Nodes), n => ((ChoiceActionItem)n.Tag).Id == "Northwind/BusinessOperations/ChangeFreight");
                Assert.Contains(ArmNodes(arms.TreeList.Nodes), n => ((ChoiceActionItem)n.Tag).Id == "Northwind/Reports/OrdersXaf");
                OpenArmItem(window, "Northwind/Customers");
                Assert.Equal("Customer_ListView", window.View.Id);
                // SaveNew gets a callback that fills the new customer's detail view. The editors
                // are typed into through their controls, so their bindings carry the values to the
                // object.
                WinProgramsTests.SaveNew(application, window, view => {
                    Editor(view, "Code").Text = "ALFKI";
                    Editor(view, "Name").Text = "Alfreds Futterkiste";
                });
            });
            // A fresh object space after Run reads what was committed, not the objects of the
            // closed views.
            using (var objectSpace = application.CreateObjectSpace())
                Assert.Equal("Alfreds Futterkiste", objectSpace.GetObjects<Customer>().Single(c => c.Code == "ALFKI").Name);
            Assert.Empty(messages);
        }

        /// <summary>Delete on the customers: one that an order references is refused with 063's rule message and stays listed
        /// and stored; a customer nothing references is deleted.</summary>
        [Fact]
        public void DeletingACustomerThatAnOrderReferencesIsRefused() {
            var application = SetUp();
            // Run returns a bool that the test asserts. The callback's own assertions run inside
            // it.
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    // Both customers and the order are committed before the list opens, so the
                    // list shows C001 and C002 from the start.
                    var ordered = objectSpace.CreateObject<Customer>();
                    ordered.Code = "C001";
                    objectSpace.CreateObject<Customer>().Code = "C002";
                    objectSpace.CreateObject<Fentania.Northwind.DC.Documents.Order>().Customer = ordered;
                    objectSpace.CommitChanges();
                }
                OpenArmItem(window, "Northwind/Customers");
                var list = (DevExpress.ExpressApp.ListView)window.View;
                // Each call looks the code up again in the list's current contents, so it sees the
                // list as it stands after each delete.
                Func<string, Customer> listed = code => list.CollectionSource.List.Cast<Customer>().Single(c => c.Code == code);
                list.SetSelectedObjects(new[] { listed("C001") });
                NorthwindWinAppTests.Click(window, "Delete");
                // Assert.Single requires exactly one message after the first delete, and that
                // message must carry the refusal text.
                Assert.Contains("Есть ссылки из заказов.", Assert.Single(messages));
                list.SetSelectedObjects(new[] { listed("C002") });
                NorthwindWinAppTests.Click(window, "Delete");
                // The message count stays at one, so the second delete showed nothing new.
                Assert.Single(messages);
                // Only C001 remains listed: the referenced customer stayed, and C002 was removed.
                Assert.Equal("C001", Assert.Single(list.CollectionSource.List.Cast<Customer>()).Code);
            }));
            using (var objectSpace = application.CreateObjectSpace())
                Assert.Equal("C001", Assert.Single(objectSpace.GetObjects<Customer>()).Code);
        }

        /// <summary>Delete on the orders takes an order's lines and their taxes (both aggregated in 063) with it.</summary>
        [Fact]
        public void DeletingAnOrderDeletesItsLinesAndTheirTaxes() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                // Every link is set before the single commit: a line with one tax that points to a
                // tax record, an order and the order's customer.
                var store = application.CreateObjectSpace();
                var line = store.CreateObject<OrderDetails>();
                line.Taxes.Add(store.CreateObject<OrderDetailsTax>());
                line.Taxes[0].Tax = store.CreateObject<Tax>();
                line.Order = store.CreateObject<Order>();
                line.Order.Customer = store.CreateObject<Customer>();
                store.CommitChanges();
                OpenArmItem(window, "Northwind/Orders");
                var list = (DevExpress.ExpressApp.ListView)window.View;
                // Every listed order is selected, which here means the one just stored.
                list.SetSelectedObjects(list.CollectionSource.List.Cast<Order>().ToList());
                NorthwindWinAppTests.Click(window, "Delete");
                Assert.Empty(messages);
            }));
            using (var objectSpace = application.CreateObjectSpace()) {
                // After the delete, no line and no line tax is left in the store, although only
                // the order was selected.
                Assert.Empty(objectSpace.GetObjects<OrderDetails>());
                Assert.Empty(objectSpace.GetObjects<OrderDetailsTax>());
            }
        }

        /// <summary>017's Show Operations Panel shows the model's Operations panel in the main window and hides it again.</summary>
        [Fact]
        public void ShowOperationsPanelShowsAndHidesTheOperationsPanel() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                // The whole show-and-hide sequence, with its checks, is delegated to the shared
                // helper. This test adds only the check that no message was shown.
                WinProgramsTests.ToggleOperationsPanel(application, window);
            });
            Assert.Empty(messages);
        }

        /// <summary>With the arms off in the model the main window is the standard one, its navigation the model's.</summary>
        [Fact]
        public void WithTheArmsOffTheMainWindowShowsTheNavigation() {
            // With the arms switched off, the standard main form and its navigation container are
            // used instead of the arms form.
            UserModel("EnableARMs=\"False\"");
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var form = WinShowViewStrategy.GetForm(window);
                Assert.IsNotType<ArmsMainForm>(form);
                // The form is cast to MainForm, and it must hold exactly one navigation container.
                var navigation = ((MainForm)form).GetContainers().OfType<NavigationActionContainer>().Single();
                // Only the second level of the navigation tree is searched, the items under each
                // group. The view Id is compared with each node's Name.
                Assert.Contains("Customer_ListView", navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Name));
            });
            Assert.Empty(messages);
        }

        /// <summary>The texts that the top window shows in its labels.</summary>
        static List<string> ShownTexts() {
            // The walk is recursive. A Label contributes its Text, and every control, Label or
            // not, is searched for labelled children.
            Func<Control, IEnumerable<string>> texts = null;
            texts = c => c.Controls.Cast<Control>().SelectMany(child => (child is Label ? new[] { child.Text } : new string[0]).Concat(texts(child)));
            // The last open form is taken as the window on top, the one a modal question or
            // message has just opened.
            return texts(Application.OpenForms.Cast<Form>().Last()).ToList();
        }

        /// <summary>
        /// The form on top must be a DetailViewForm with a button named DialogOK. Clicking it
        /// closes that window as the user's OK.
        /// </summary>
        static void ClickOK() {
            ((Button)((DetailViewForm)Application.OpenForms.Cast<Form>().Last()).ButtonsContainer.Controls["DialogOK"]).PerformClick();
        }

        /// <summary>Business operations, Налоги, Добавить налог на недвижимость: Execute asks in a window that shows its question,
        /// OK stores the realty tax and shows that the operation started; Rollback asks, then removes the tax.</summary>
        [Fact]
        public void TheRealtyTaxOperationShowsItsQuestionAndMessageAndIsRolledBack() {
            // The arms are off so that the business operations can be reached through the
            // navigation container.
            UserModel("EnableARMs=\"False\"");
            var application = SetUp();
            var shown = new List<string>();
            var taxes = new List<int>();
            // The operations run in threads of their own, which end before the tax is counted (and before the next test).
            var threads = new List<System.Threading.Thread>();
            // The event sender is taken to be the new thread. The list is locked both here and
            // where it is read, because registration can come from another thread.
            EventHandler registering = (sender, e) => { lock (threads) threads.Add((System.Threading.Thread)sender); };
            Fentania.Utils.ValueManagerHelper.ThreadRegistering += registering;
            try {
                WinProgramsTests.Run(application, window => {
                    var navigation = ((MainForm)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<NavigationActionContainer>().Single();
                    // The node is found by its caption in the second level of navigation.
                    // Selecting it shows the business operations list in the main window.
                    navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Business operations");
                    var list = (DevExpress.ExpressApp.ListView)window.View;
                    var nodes = list.CollectionSource.List.Cast<TreeListBusinessOperations>().ToList();
                    // nodes.Count is read again on every pass, so children appended to the list
                    // are visited as well. A folder and its Content therefore flatten into one
                    // list, breadth first.
                    for (int i = 0; i < nodes.Count; i++) nodes.AddRange(nodes[i].Content);
                    foreach (var method in new[] { BusinessOperationMethod.Execute, BusinessOperationMethod.Rollback }) {
                        // This picks the first node that stands for the ReversibleOperation with
                        // the method of this pass. Execute comes first, then Rollback.
                        list.SetSelectedObjects(new[] { nodes.First(n => n.Data != null && n.Data.Model.Type == typeof(ReversibleOperation) && n.Data.Method == method) });
                        // Execute opens the question window. Its labels are recorded, and OK then
                        // opens a second modal window whose labels are recorded before OK closes
                        // it as well.
                        WinProgramsTests.WhenModal(() => ((SimpleAction)window.GetController<BOExecViewController>().Actions["Execute"]).DoExecute(), () => {
                            shown.AddRange(ShownTexts());
                            WinProgramsTests.WhenModal(ClickOK, () => { shown.AddRange(ShownTexts()); ClickOK(); });
                        });
                        List<System.Threading.Thread> running;
                        // Only threads whose names start with "Main: " are awaited. The list is
                        // copied under the lock because registration can still add to it.
                        lock (threads) running = threads.Where(t => t.Name != null && t.Name.StartsWith("Main: ")).ToList();
                        // Join returns false on timeout, so an operation thread that outlasts
                        // BusyMachineWait fails the test.
                        Assert.All(running, thread => Assert.True(thread.Join(Programs.BusyMachineWait)));
                        // The tax is counted only after the operation threads have ended, so each
                        // count reflects the finished Execute or Rollback.
                        taxes.Add(application.CreateObjectSpace().GetObjects<Tax>().Count(t => t.Code == ReversibleOperation.TaxCode));
                    }
                });
            }
            finally {
                // The handler is removed in finally because the event is static. It would
                // otherwise keep collecting threads in later tests.
                Fentania.Utils.ValueManagerHelper.ThreadRegistering -= registering;
            }
            Assert.Contains("Выполнить бизнес-операцию 'Добавить налог на недвижимость'?", shown);
            Assert.Contains("Откатить бизнес-операцию 'Добавить налог на недвижимость'?", shown);
            Assert.Contains("The business operation Добавить налог на недвижимость was started.", shown);
            // After Execute one tax with the operation's code is stored, and after Rollback none
            // is.
            Assert.Equal(new[] { 1, 0 }, taxes);
            Assert.Empty(messages);
        }

        /// <summary>Two new orders saved one after the other get the numbers of 063's OrderNumerator.</summary>
        [Fact]
        public void TwoNewOrdersGetTheNextNumbers() {
            var application = SetUp();
            var numbers = new List<string>();
            WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Orders");
                for (int i = 0; i < 2; i++) {
                    // SaveNew returns a frame whose view shows the saved order. Each order gets
                    // its own new customer, with code C0 or C1.
                    numbers.Add(((Order)WinProgramsTests.SaveNew(application, window, view => {
                        ((Order)view.CurrentObject).Customer = view.ObjectSpace.CreateObject<Customer>();
                        ((Order)view.CurrentObject).Customer.Code = "C" + i;
                        ((Order)view.CurrentObject).Customer.Name = "Customer " + i;
                        ((Order)view.CurrentObject).Name = "Order " + i;
                    }).View.CurrentObject).Number);
                }
            });
            // The numbers are consecutive and zero-padded to six digits: the first order gets
            // 000001 and the next 000002.
            Assert.Equal(new[] { "000001", "000002" }, numbers);
            Assert.Empty(messages);
        }

        /// <summary>The workplace chosen in the chooser's drop-down opens; File's Workplace action switches to the other.</summary>
        [Fact]
        public void TheChosenWorkplaceOpensAndTheWorkplaceActionSwitches() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                // The chooser callback picked Users before the main window opened, so that is the
                // current workplace.
                Assert.Equal("Users", WorkplaceManager.Instance.CurrentWorkplace.RoleName);
                WinProgramsTests.SwitchWorkplace(window, "Administrator");
                Assert.Equal("Administrator", WorkplaceManager.Instance.CurrentWorkplace.RoleName);
                // Switching the workplace replaces the main window, so the window passed to the
                // callback is no longer the application's main window.
                Assert.NotSame(window, application.MainWindow);
            }, choose: chooser => WinProgramsTests.ChooseWorkplace(chooser, "Users"));
            Assert.Empty(messages);
        }

        /// <summary>The Excel report (084's template beside the program, wherever it is started from) built for a new, unsaved
        /// parameter set holds the orders of its period in place of the template's row.</summary>
        [Fact]
        public void TheExcelReportOfANewParameterSetListsTheOrdersOfItsPeriod() {
            var application = SetUp();
            // The current directory is remembered so it can be restored after it is pointed at the
            // test folder.
            var started = Environment.CurrentDirectory;
            WinProgramsTests.Run(application, window => {
                // This action is the way the tests create the demo reports, templates and
                // parameter sets that the report tests depend on.
                Action<SimpleAction>(window, "DeployTestReports").DoExecute();
                var store = application.CreateObjectSpace();
                // Two orders are stored, one in month 2 and one in month 6. Each order's Number is
                // "N" followed by the month, and its Freight is the month: N2 with 2, and N6 with
                // 6.
                foreach (var date in new[] { new DateTime(1995, 2, 1), new DateTime(1995, 6, 1) }) {
                    var order = store.CreateObject<Order>();
                    order.Number = "N" + date.Month;
                    order.DocDate = date;
                    order.Freight = date.Month;
                    order.Customer = store.CreateObject<Customer>();
                    order.Customer.Code = "C" + date.Month;
                }
                store.CommitChanges();
                var objectSpace = application.CreateObjectSpace();
                var excel = objectSpace.GetObjects<ExcelFentaniaReportTemplate>().Single();
                // The parameter set is created and never committed, so the report is built from an
                // unsaved object. Its period covers month 2 only.
                var parameters = objectSpace.CreateObject<IOrderXafParameters>();
                parameters.Name = "February";
                parameters.DateBegin = new DateTime(1995, 2, 1);
                parameters.DateEnd = new DateTime(1995, 2, 28);
                // With the current directory moved away from the program, the template must be
                // found through the module's ExcelTemplatesPath, not through the directory the
                // program was started from.
                Environment.CurrentDirectory = folder;
                var builder = (ExcelFentaniaReportBuilder)FentaniaReportsManager.Instance.CreateReportUIService(excel, parameters).FentaniaReportBuilder;
                builder.TemplatesPath = application.Modules.FindModule<FentaniaReportsExcelWinModule>().ExcelTemplatesPath;
                var xlsx = new MemoryStream();
                // The exported bytes go to a memory stream. A new stream over a copy of the bytes
                // is then opened at position zero for reading.
                builder.ExportToXlsx(xlsx);
                using (var workbook = new ClosedXML.Excel.XLWorkbook(new MemoryStream(xlsx.ToArray()))) {
                    var sheet = workbook.Worksheets.First();
                    // Row 6 holds the one order of the period, N2 with Freight 2, and row 7 is
                    // empty. The month 6 order is left out.
                    Assert.Equal(new[] { "N2", "2", "" }, new[] { "A6", "C6", "A7" }.Select(c => sheet.Cell(c).GetString()));
                    Assert.Equal(new DateTime(1995, 2, 1), sheet.Cell("B6").GetDateTime());
                }
            });
            Environment.CurrentDirectory = started;
            Assert.Empty(messages);
        }

        /// <summary>List1 and List (Persistent) previewed for a new, unsaved parameter set list the orders of its period
        /// under the report's columns; a period with no orders shows those columns and no rows; no set is stored.</summary>
        [Fact]
        public void TheListPreviewsOfANewParameterSetListTheOrdersOfItsPeriod() {
            var application = SetUp();
            var shown = new List<string>();
            var columns = new List<string>();
            WinProgramsTests.Run(application, window => {
                Action<SimpleAction>(window, "DeployTestReports").DoExecute();
                var store = application.CreateObjectSpace();
                var order = store.CreateObject<Order>();
                order.Number = "N2";
                // One order is stored, on day 2 of month 12, with Number N2 and Freight 35.
                order.DocDate = new DateTime(2026, 12, 2);
                order.Freight = 35;
                order.Customer = store.CreateObject<Customer>();
                order.Customer.Code = "C";
                store.CommitChanges();
                var objectSpace = application.CreateObjectSpace();
                // Both sets are new and never committed. List1 previews through the first set, and
                // List (Persistent) through the second.
                var custom = objectSpace.CreateObject<Fentania.Northwind.DC.Reports.Orders.IOrderParameters>();
                var persistent = objectSpace.CreateObject<IOrderXafParameters>();
                foreach (var report in new[] { "List1", "List (Persistent)" }) {
                    // Each template is found by name, so the demo data must hold exactly these
                    // names. A missing name leaves template null and makes the next line throw.
                    var template = objectSpace.FindObject<Fentania.Reports.Xaf.XafFentaniaReportTemplate>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name = ?", report));
                    var set = report == "List1" ? (FentaniaReportParametersBase)custom : persistent;
                    set.ReportId = template.ReportId;
                    // Days 1 and 21 give the periods 1–6 and 21–26. The first period holds the
                    // order on day 2, and the second holds nothing. Each report therefore shows
                    // one row, and then an empty grid.
                    foreach (var day in new[] { 1, 21 }) {
                        custom.DateBegin = persistent.DateBegin = new DateTime(2026, 12, day);
                        custom.DateEnd = persistent.DateEnd = new DateTime(2026, 12, day + 5);
                        FentaniaReportsManager.Instance.CreateReportUIService(template, set).Preview();
                        // The grid read is the one in the last open form named ReportPreview,
                        // which is the preview just opened.
                        var grid = Application.OpenForms.Cast<Form>().Last(f => f.Name == "ReportPreview").Controls.OfType<DataGridView>().Single();
                        shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => report + " " + r.Cells["Number"].Value + " " + r.Cells["Freight"].Value));
                        // columns collects four entries in this order: List1 with orders, List1
                        // empty, List (Persistent) with orders, List (Persistent) empty.
                        columns.Add(string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name)));
                    }
                }
                var stored = application.CreateObjectSpace();
                // Only the sets of CreateReportsDemoData are stored.
                Assert.Single(stored.GetObjects<Fentania.Northwind.DC.Reports.Orders.IOrderParameters>());
                Assert.Single(stored.GetObjects<IOrderXafParameters>());
            });
            // One row per report appears, from the first period only, so the empty periods added
            // no rows.
            Assert.Equal(new[] { "List1 N2 35", "List (Persistent) N2 35" }, shown);
            Assert.Contains("Number", columns[1].Split(','));
            // Entries 0 and 1 are compared, and so are entries 2 and 3. An empty period therefore
            // shows the same columns as a period with orders.
            Assert.Equal(new[] { columns[0], columns[2] }, new[] { columns[1], columns[3] });
            Assert.Empty(messages);
        }

        /// <summary>After CreateReportsDemoData, Reports > Заказы (кастомный источник) and Заказы each open their report's
        /// window, whose Templates and Parameters grids list what is stored for that report; New in Templates makes a
        /// template with that report's id.</summary>
        [Fact]
        public void EachReportsItemListsItsReportsTemplatesAndParameterSets() {
            var application = SetUp();
            var shown = new List<string>();
            WinProgramsTests.Run(application, window => {
                Action<SimpleAction>(window, "DeployTestReports").DoExecute();
                foreach (var item in new[] { "OrdersXaf", "Orders" }) {
                    // Opening a Reports item shows the report's window as a modal form. Answer
                    // hands that window to the callback while it is open.
                    Answer(() => OpenArmItem(window, "Northwind/Reports/" + item), report => {
                        Func<string, ListPropertyEditor> list = name => ((DetailView)report.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == name);
                        Func<string, IEnumerable<object>> rows = name => {
                            var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)list(name).ListView.Editor).GridView;
                            // Rows are read through the grid view by visible row index, 0 up to
                            // RowCount, so only what the grid shows is counted.
                            return Enumerable.Range(0, grid.RowCount).Select(grid.GetRow).ToList();
                        };
                        // A nested list holds several actions with the Id "New", so the one that
                        // is active is taken. Its first item creates an object of the list's type.
                        var newAction = (SingleChoiceAction)list("Templates").Frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
                        newAction.DoExecute(newAction.Items.First());
                        // The template just made is the current object of the last window opened.
                        var made = (FentaniaReportTemplateBase)application.ShowViewStrategy.Windows.Last().View.CurrentObject;
                        // Only the last dotted segment of a report Id is shown, and a missing Id
                        // is shown as "none".
                        Func<string, string> last = id => id == null ? "none" : id.Split('.').Last();
                        // Template names are sorted, and parameter sets are listed in grid order.
                        // The new template's report Id comes last.
                        shown.Add(item + ": " + string.Join(", ", rows("Templates").Cast<FentaniaReportTemplateBase>().Select(t => t.Name + " " + last(t.ReportId)).OrderBy(n => n))
                            + "; " + string.Join(", ", rows("Parameters").Cast<FentaniaReportParametersBase>().Select(p => last(p.ReportId))) + "; new " + last(made.ReportId));
                        Press(report, "DialogOK");
                    }, application);
                }
            });
            Assert.Equal(new[] {
                "OrdersXaf: Excel report OrderXafReport, List (Persistent) OrderXafReport, Файловый отчет OrderXafReport; OrderXafReport; new OrderXafReport",
                "Orders: List1 OrderReport; OrderReport; new OrderReport" }, shown);
            Assert.Empty(messages);
        }

        /// <summary>After CreateReportsDemoData, Reports > Заказы, Parameters > New: act gets the new set's window (Name "Set"), then its Cancel.</summary>
        void InANewOrderXafSet(WinApplication application, Action<Window> act) {
            // This runs a whole application session. act works inside the modal report window and
            // the new set's window, both of which are closed afterwards.
            WinProgramsTests.Run(application, window => {
                Action<SimpleAction>(window, "DeployTestReports").DoExecute();
                Answer(() => OpenArmItem(window, "Northwind/Reports/OrdersXaf"), report => {
                    var parameters = ((DetailView)report.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Parameters");
                    var newAction = (SingleChoiceAction)parameters.Frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
                    newAction.DoExecute(newAction.Items.First());
                    // The parameter set opened by New is the last window.
                    var set = application.ShowViewStrategy.Windows.Last();
                    ((FentaniaReportParametersBase)set.View.CurrentObject).Name = "Set";
                    act(set);
                    // The set's window is cancelled first and the report window closed after it,
                    // the reverse of the order in which they opened. The new set is therefore not
                    // kept.
                    Press(set, "FentaniaReportParametersDialogCancel");
                    Press(report, "DialogOK");
                }, application);
            });
        }

        /// <summary>The lookup of the property on the view: what its drop-down lists (after its empty entry).</summary>
        static DevExpress.ExpressApp.Win.Editors.LookupEdit Lookup(DetailView view, string propertyName, out IEnumerable<object> offered) {
            var edit = (DevExpress.ExpressApp.Win.Editors.LookupEdit)Editor(view, propertyName);
            // The items are obtained through the lookup's helper for the object being edited, so
            // they are filtered the way the drop-down filters them. They are copied to a list and
            // returned through the out parameter.
            offered = edit.Properties.Helper.GetObjects(edit.FindEditingObject()).Cast<object>().ToList();
            return edit;
        }

        /// <summary>A parameter set's Default template ([DataSourceCriteria] "ReportId = '@This.ReportId'") offers in its
        /// drop-down the templates of the set's own report only, not those of Заказы (кастомный источник) or Продукты.</summary>
        [Fact]
        public void ASetsDefaultTemplateOffersItsOwnReportsTemplatesOnly() {
            var application = SetUp();
            var offered = new List<string>();
            InANewOrderXafSet(application, set => {
                IEnumerable<object> templates;
                Lookup((DetailView)set.View, "DefaultTemplate", out templates);
                // Only names are compared, sorted, so the test does not depend on the order the
                // lookup gives.
                offered.AddRange(templates.Cast<FentaniaReportTemplateBase>().Select(t => t.Name).OrderBy(n => n));
            });
            // Three templates of the set's own report are offered. None of another report's
            // templates appear.
            Assert.Equal(new[] { "Excel report", "List (Persistent)", "Файловый отчет" }, offered);
            Assert.Empty(messages);
        }

        /// <summary>A parameter set's Template action ([DataSourceProperty] "AvailableActions", items that are not stored)
        /// offers in its drop-down the actions its Default template allows; Preview chosen is taken, and Create Report
        /// previews the report.</summary>
        [Fact]
        public void ASetsTemplateActionOffersItsTemplatesActionsAndCreateReportRunsTheOneChosen() {
            var application = SetUp();
            var offered = new List<FentaniaReportUIServiceFeatures>();
            InANewOrderXafSet(application, set => {
                var parameters = (FentaniaReportParametersBase)set.View.CurrentObject;
                // The default template is set on the object itself, not through its box. The
                // actions offered then follow that template.
                parameters.DefaultTemplate = set.View.ObjectSpace.GetObjects<FentaniaReportTemplateBase>().Single(t => t.Name == "List (Persistent)");
                IEnumerable<object> actions;
                var edit = Lookup((DetailView)set.View, "TemplateActionSelectable", out actions);
                offered.AddRange(actions.Cast<TemplateActionUIItem>().Select(i => i.Feature));
                // Choosing an item in the box must carry its feature through to the set's
                // TemplateAction, as the next line checks.
                edit.EditValue = actions.Cast<TemplateActionUIItem>().Single(i => i.Feature == FentaniaReportUIServiceFeatures.Preview);
                Assert.Equal(FentaniaReportUIServiceFeatures.Preview, parameters.TemplateAction);
                Press(set, "FentaniaReportParametersDialogCreate");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "ReportPreview");
            });
            // The order is the order in which the lookup offers the items: None, Preview,
            // SaveToFile.
            Assert.Equal(new[] { FentaniaReportUIServiceFeatures.None, FentaniaReportUIServiceFeatures.Preview, FentaniaReportUIServiceFeatures.SaveToFile }, offered.ToArray());
            Assert.Empty(messages);
        }

        /// <summary>A parameter set with List (Persistent) and PreviewReport: Default template Файловый отчет chosen in its
        /// box, 080's logic sets the Template action to None (that template cannot preview), and its box shows None at once.</summary>
        [Fact]
        public void ATemplateActionTheLogicSetsShowsAtOnceInItsBox() {
            var application = SetUp();
            var shown = new List<object>();
            InANewOrderXafSet(application, set => {
                IEnumerable<object> templates, actions;
                var template = Lookup((DetailView)set.View, "DefaultTemplate", out templates);
                template.EditValue = templates.Cast<FentaniaReportTemplateBase>().Single(t => t.Name == "List (Persistent)");
                var action = Lookup((DetailView)set.View, "TemplateActionSelectable", out actions);
                action.EditValue = actions.Cast<TemplateActionUIItem>().Single(i => i.Feature == FentaniaReportUIServiceFeatures.PreviewReport);
                // The box value is recorded after the action is chosen and before the template is
                // changed.
                shown.Add(action.EditValue);
                // The template is changed in its box. The logic then resets the set's action, and
                // the box must show the new value without being touched.
                template.EditValue = templates.Cast<FentaniaReportTemplateBase>().Single(t => t.Name == "Файловый отчет");
                shown.Add(((FentaniaReportParametersBase)set.View.CurrentObject).TemplateAction);
                shown.Add(action.EditValue);
                shown.Add(action.Text);
            });
            // shown holds, in order: the box value after the choice, the set's TemplateAction
            // after the template change, the box value, and the box text. Box values are items, so
            // they are mapped to their Feature before the comparison.
            Assert.Equal(new object[] { FentaniaReportUIServiceFeatures.Preview, FentaniaReportUIServiceFeatures.None, FentaniaReportUIServiceFeatures.None, "None" },
                shown.Select(v => v is TemplateActionUIItem ? ((TemplateActionUIItem)v).Feature : v).ToArray());
            Assert.Empty(messages);
        }

        /// <summary>Reports > the report parameters > New IOrderXafParameters (Par22a) > Customers > New > Out 22 > Cancel, then
        /// New > In 22 > Save and Close, then the set's Save: the data file holds one link of the set's Customers, to In 22, and
        /// none to a customer that no record has.</summary>
        [Fact]
        public void ACancelledNewInASetsCustomersLeavesNoLinkInTheDataFile() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Reports/ReportParameters");
                // Click is given the New action and the item that names the parameter set type, so
                // the new set opens in a window of its own.
                NorthwindWinAppTests.Click(window, "New", "IOrderXafParameters");
                var set = application.ShowViewStrategy.Windows.Last();
                Editor((DetailView)set.View, "Name").Text = "Par22a";
                var customers = ((DetailView)set.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Customers");
                var newAction = (SingleChoiceAction)customers.Frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
                // Out 22 is created and then cancelled, while In 22 is created and then saved and
                // closed, both from the New of the set's Customers list.
                foreach (var code in new[] { "Out 22", "In 22" }) {
                    newAction.DoExecute(newAction.Items.First());
                    var customer = application.ShowViewStrategy.Windows.Last();
                    Editor((DetailView)customer.View, "Code").Text = code;
                    NorthwindWinAppTests.Click(customer, code == "Out 22" ? "Cancel" : "SaveAndClose");
                }
                // Saving the set commits it together with its customers, and the data file is then
                // written.
                NorthwindWinAppTests.Click(set, "Save");
            });
            var records = XDocument.Load(Path.Combine(folder, "Data.xml")).Root.Elements("Object").ToList();
            // Link records are the Object records whose AssociationName value ends with the set's
            // Customers association.
            var links = records.Where(o => o.Elements("Value").Any(v => (string)v.Attribute("Name") == "AssociationName" && v.Value.EndsWith("IOrderXafParameters.Customers"))).ToList();
            // Every Value whose Name ends with Key is taken, which for a link is the key of each
            // side.
            var keys = links.SelectMany(l => l.Elements("Value").Where(v => ((string)v.Attribute("Name")).EndsWith("Key")).Select(v => v.Value)).ToList();
            // Each key is mapped to its record. A Customer record gives its Code and any other
            // record its Name, and a key with no record gives "no record". The sorted result must
            // be exactly In 22 and Par22a: one link, with no trace of Out 22.
            Assert.Equal(new[] { "In 22", "Par22a" }, keys.Select(k => records.SingleOrDefault(o => (string)o.Attribute("Key") == k)).Select(o => o == null ? "no record" : o.Elements("Value")
                .Single(v => (string)v.Attribute("Name") == (((string)o.Attribute("Class")).StartsWith("Customer") ? "Code" : "Name")).Value).OrderBy(n => n));
            Assert.Empty(messages);
        }

        /// <summary>A set whose Customers hold In 23 and Out 23, both stored; the customers' Delete on In 23: the data file keeps the
        /// set's link to Out 23 and none to a customer that no record has.</summary>
        [Fact]
        public void DeletingASetsCustomerLeavesNoLinkToIt() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var set = objectSpace.CreateObject<IOrderXafParameters>();
                    set.Name = "Par23a";
                    foreach (var code in new[] { "In 23", "Out 23" }) {
                        // Both customers are created through the set's Customers, so one commit
                        // stores the set, the customers and the two links.
                        set.Customers.Add(objectSpace.CreateObject<Customer>());
                        set.Customers.Last().Code = code;
                    }
                    objectSpace.CommitChanges();
                }
                OpenArmItem(window, "Northwind/Customers");
                var list = (DevExpress.ExpressApp.ListView)window.View;
                // Only In 23 is selected, and the customers list's Delete removes it.
                list.SetSelectedObjects(list.CollectionSource.List.Cast<Customer>().Where(c => c.Code == "In 23").ToList());
                NorthwindWinAppTests.Click(window, "Delete");
            });
            var records = XDocument.Load(Path.Combine(folder, "Data.xml")).Root.Elements("Object").ToList();
            // Records are found the same way as for the cancelled customer: link records of the
            // Customers association, then their keys.
            var keys = records.Where(o => o.Elements("Value").Any(v => (string)v.Attribute("Name") == "AssociationName" && v.Value.EndsWith("IOrderXafParameters.Customers")))
                .SelectMany(l => l.Elements("Value").Where(v => ((string)v.Attribute("Name")).EndsWith("Key")).Select(v => v.Value));
            // Only the link to Out 23 is left. A leftover link to the deleted In 23 would show up
            // as "no record".
            Assert.Equal(new[] { "Out 23", "Par23a" }, keys.Select(k => records.SingleOrDefault(o => (string)o.Attribute("Key") == k)).Select(o => o == null ? "no record" : o.Elements("Value")
                .Single(v => (string)v.Attribute("Name") == (((string)o.Attribute("Class")).StartsWith("Customer") ? "Code" : "Name")).Value).OrderBy(n => n));
            Assert.Empty(messages);
        }

        /// <summary>Runs show, which opens a modal window; once that window is idle, answer gets it.</summary>
        static void Answer(Action show, Action<Window> answer, WinApplication application) {
            // Exceptions thrown in the callback are kept here. Throwing inside the Idle event
            // would not reach the test's call stack.
            Exception failure = null;
            EventHandler idle = null;
            idle = delegate {
                // Idle can fire before the modal form is up, so the handler waits until a modal
                // form is open.
                if (!System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return;
                // The handler removes itself first, so the answer runs only once even though Idle
                // keeps firing.
                System.Windows.Forms.Application.Idle -= idle;
                try { answer(application.ShowViewStrategy.Windows.Last()); }
                catch (Exception e) {
                    failure = e;
                    // When the callback fails, the modal forms are closed so that show returns and
                    // the failure can be rethrown.
                    foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close();
                }
            };
            System.Windows.Forms.Application.Idle += idle;
            show();
            // The handler is removed again in case no modal form ever opened and it is still
            // attached.
            System.Windows.Forms.Application.Idle -= idle;
            // ExceptionDispatchInfo rethrows the callback's exception with its original stack
            // trace, as though it had been thrown here.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// The popup must be shown in a DetailViewForm whose buttons container has a button with
        /// this name. PerformClick presses it as a user would.
        /// </summary>
        static void Press(Window popup, string button) {
            ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(popup)).ButtonsContainer.Controls[button]).PerformClick();
        }

        /// <summary>Show History on a customer edited and saved as a new version twice lists its three versions.</summary>
        [Fact]
        public void ShowHistoryListsTheVersionsOfACustomer() {
            var application = SetUp();
            var names = new List<string>();
            WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Customers");
                // SaveNew returns the frame of the saved customer's detail view. The versions
                // below are made from that frame.
                var detail = WinProgramsTests.SaveNew(application, window, view => {
                    Editor(view, "Code").Text = "ALFKI";
                    Editor(view, "Name").Text = "Alfreds";
                });
                // Each version keeps a Code of its own: 063's unique-Code rule counts the archived versions too.
                foreach (var name in new[] { "Alfreds Futterkiste", "Alfreds F." }) {
                    ((Customer)detail.View.CurrentObject).Name = name;
                    ((Customer)detail.View.CurrentObject).Code = "ALFKI" + name.Length;
                    // Save As New Version asks for a comment in a popup. OK accepts it, and no
                    // message may appear at that point.
                    Answer(() => Action<PopupWindowShowAction>(detail, "SaveAsNewVersion").ShowPopupWindow(), comment => { Press(comment, "DialogOK"); Assert.Empty(messages); }, application);
                }
                Answer(() => Action<SimpleAction>(detail, "ShowHistory").DoExecute(), history => {
                    // History opens its own list view, whose items are the customer's versions.
                    Assert.Equal("IVersionSupport_History_ListView", history.View.Id);
                    names.AddRange(((DevExpress.ExpressApp.ListView)history.View).CollectionSource.List.Cast<Customer>().Select(c => c.Name));
                    Press(history, "DialogCancel");
                }, application);
            });
            // Sorting makes the check independent of the order in which the versions are listed.
            // The three names are the first name and the two set in the loop.
            Assert.Equal(new[] { "Alfreds", "Alfreds F.", "Alfreds Futterkiste" }, names.OrderBy(n => n));
            Assert.Empty(messages);
        }

        /// <summary>A wrong password is refused and the logon window stays until cancelled.</summary>
        [Fact]
        public void AWrongPasswordIsRefused() {
            var application = SetUp();
            // Run is given the current user name and a wrong password. The callback throws, so
            // reaching the main window would fail the test.
            WinProgramsTests.Run(application, window => { throw new InvalidOperationException("logged on"); }, WindowsIdentity.GetCurrent().Name, "wrong");
            Assert.Null(application.MainWindow);
            // Exactly one message is shown, the logon failure that names the user.
            Assert.Equal("Login failed for '" + WindowsIdentity.GetCurrent().Name + "'. Make sure your user name and password are correct.", Assert.Single(messages));
        }

        /// <summary>Orders, Actions > Context Business Operations (098's Actions menu holds the context operations' own
        /// items): Изменение стоимости фрахта is disabled while no order is selected and enabled once orders are; with two
        /// selected, Заказы > Стоимость заказа (одиночная), for one order, is disabled and a click runs nothing.</summary>
        [Fact]
        public void TheActionsMenusChangeFreightFollowsTheSelection() {
            var application = SetUp();
            var enabled = new List<bool>();
            var opened = new List<string>();
            WinProgramsTests.Run(application, window => {
                var store = application.CreateObjectSpace();
                for (int i = 0; i < 2; i++) {
                    var order = store.CreateObject<Order>();
                    order.Name = "Order " + i;
                    order.Customer = store.CreateObject<Customer>();
                    order.Customer.Code = "C" + i;
                }
                store.CommitChanges();
                OpenArmItem(window, "Northwind/Orders");
                var list = (DevExpress.ExpressApp.ListView)window.View;
                // The last link with the caption is taken, so a menu with several links of that
                // caption gives its final one.
                Func<BarCustomContainerItem, string, BarItem> item = (menu, caption) => menu.ItemLinks.Last(l => l.Item.Caption == caption).Item;
                // The menu is looked up again on every call, through the bar control of the
                // aggregated Actions action. Its state is therefore read after each change of the
                // selection.
                Func<BarCustomContainerItem> operations = () => (BarCustomContainerItem)item((BarCustomContainerItem)((FormTemplate)WinShowViewStrategy.GetForm(window))
                    .GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == "ActionsAggregatedAction").Control, "Context Business Operations");
                Func<BarItem> freight = () => item(operations(), "Изменение стоимости фрахта");
                // With nothing selected, the freight operation is expected to be disabled.
                list.SetSelectedObjects(new Order[0]);
                enabled.Add(freight().Enabled);
                list.SetSelectedObjects(list.CollectionSource.List.Cast<Order>().ToList());
                enabled.Add(freight().Enabled);
                // The single-order operation sits in the Заказы submenu of the context operations.
                var single = item((BarCustomContainerItem)item(operations(), "Заказы"), "Стоимость заказа (одиночная)");
                enabled.Add(single.Enabled);
                // A window opened by the click would be recorded and closed. An empty opened list
                // shows that the click ran nothing.
                WinProgramsTests.WhenModal(() => single.PerformClick(), () => {
                    opened.Add(application.ShowViewStrategy.Windows.Last().View.Id);
                    Application.OpenForms.Cast<Form>().Last().Close();
                });
            });
            // The three states are: no selection disabled, both orders enabled, and the
            // single-order operation disabled with two orders selected.
            Assert.Equal(new[] { false, true, false }, enabled);
            Assert.Empty(opened);
            Assert.Empty(messages);
        }

        /// <summary>Orders: the focused order's row unselected in the grid (a Ctrl+click) leaves no order selected:
        /// Actions > Context Business Operations > Изменение стоимости фрахта is disabled and a click asks for nothing.</summary>
        [Fact]
        public void ChangeFreightIsDisabledWhenTheFocusedOrderIsUnselected() {
            var application = SetUp();
            var opened = new List<string>();
            BarItem freight = null;
            WinProgramsTests.Run(application, window => {
                var store = application.CreateObjectSpace();
                store.CreateObject<Order>().Customer = store.CreateObject<Customer>();
                store.CommitChanges();
                OpenArmItem(window, "Northwind/Orders");
                var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)((DevExpress.ExpressApp.ListView)window.View).Editor).GridView;
                // Row 0 is focused and then unselected, which leaves a focused row but no selected
                // order.
                grid.FocusedRowHandle = 0;
                grid.UnselectRow(0);
                Func<BarCustomContainerItem, string, BarItem> item = (menu, caption) => menu.ItemLinks.Last(l => l.Item.Caption == caption).Item;
                freight = item((BarCustomContainerItem)item((BarCustomContainerItem)((FormTemplate)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<BarActionContainer>()
                    .SelectMany(c => c.Items).First(i => i.Action.Id == "ActionsAggregatedAction").Control, "Context Business Operations"), "Изменение стоимости фрахта");
                WinProgramsTests.WhenModal(() => freight.PerformClick(), () => {
                    opened.Add(application.ShowViewStrategy.Windows.Last().View.Id);
                    Application.OpenForms.Cast<Form>().Last().Close();
                });
            });
            // The state is read after Run returns, from the item found while the window was open.
            Assert.False(freight.Enabled);
            Assert.Empty(opened);
        }

        /// <summary>As the administrator: the role Managers gets Read and Navigate on orders, and a new user of that role.</summary>
        static void ReadOnlyOrdersUser(IObjectSpace objectSpace, string userName) {
            // The permission grants only Read and Navigate on Order, which is what keeps New,
            // SaveAndNew and CloneObject from this role.
            var orders = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject>();
            orders.TargetType = typeof(Order);
            orders.AllowRead = orders.AllowNavigate = true;
            // The Managers role exists only when UserModel wrote Model.User.xafml before SetUp.
            // Otherwise Single throws.
            var role = objectSpace.GetObjects<IDCInheritedRole>().Single(r => r.Name == "Managers");
            role.TypePermissions.Add(orders);
            // The new user gets no password, so the second start can log on with the user name
            // alone.
            var user = objectSpace.CreateObject<IDCInheritedUser>();
            user.UserName = userName;
            user.DCRoles.Add(role);
        }

        /// <summary>A user whose role has only Read and Navigate on orders gets no Save and New and no CloneObject on an order
        /// (the administrator gets both), so neither stores a new order.</summary>
        [Fact]
        public void SaveAndNewAndCloneObjectAreOfferedOnlyWithTheRightToCreate() {
            UserModel();
            Action<WinApplication, bool> check = (application, granted) => {
                // A list of orders is shown in the main window, and then a detail view of the
                // single order. The actions are checked in both.
                var list = application.CreateListView(application.CreateObjectSpace(), typeof(Order), true);
                application.MainWindow.SetView(list);
                Assert.Equal(granted, Action<ActionBase>(application.MainWindow, "CloneObject").Active);
                application.MainWindow.SetView(application.CreateDetailView(list.ObjectSpace, list.CollectionSource.List.Cast<Order>().Single(), true));
                Assert.Equal(granted, Action<ActionBase>(application.MainWindow, "SaveAndNew").Active);
                Assert.Equal(granted, Action<ActionBase>(application.MainWindow, "CloneObject").Active);
            };
            var first = SetUp();
            // The first start, as the administrator, stores one order and the user clerk13, and
            // checks that the actions are active.
            WinProgramsTests.Run(first, window => {
                var objectSpace = first.CreateObjectSpace();
                objectSpace.CreateObject<Order>().Customer = objectSpace.CreateObject<Customer>();
                ReadOnlyOrdersUser(objectSpace, "clerk13");
                objectSpace.CommitChanges();
                check(first, true);
            });
            // The application is restarted on the same store. The second start logs on as clerk13.
            WinTestStatics.Reset();
            WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
            FentaniaBCModelTests.NewProjectLoader();
            var second = SetUp();
            Assert.True(WinProgramsTests.Run(second, window => check(second, false), "clerk13"));
            Assert.Empty(messages);
        }

        /// <summary>Orders: the order clicked ▸ Status ▸ Published moves to the other row when the list is read again;
        /// drawn selected there, it is the current object, and ListViewShowObject opens it.</summary>
        [Fact]
        public void AnOrderThatTheListsReReadMovesToAnotherRowIsStillTheCurrentObject() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var store = application.CreateObjectSpace();
                for (int i = 0; i < 2; i++) {
                    var order = store.CreateObject<Order>();
                    order.Name = "Order " + i;
                    order.Customer = store.CreateObject<Customer>();
                    order.Customer.Code = order.Customer.Name = "C" + i;
                }
                store.CommitChanges();
                OpenArmItem(window, "Northwind/Orders");
                var list = (DevExpress.ExpressApp.ListView)window.View;
                var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)list.Editor).GridView;
                // The first row is focused, so the current object is that row's order, and its
                // name is remembered.
                grid.FocusedRowHandle = 0;
                string name = ((Order)list.CurrentObject).Name;
                var status = Action<SingleChoiceAction>(window, "ChangeStatusAction");
                // Published changes the order's status, and the list is read again. The order ends
                // up in row 1.
                status.DoExecute(status.Items.Single(i => i.Caption == "Published"));
                Assert.Equal(name, ((Order)grid.GetRow(1)).Name);
                // The current object is the very object in row 1, not whatever now sits in row 0.
                Assert.Same(grid.GetRow(1), list.CurrentObject);
                // ListViewShowObject opens the current object, which must be the order that moved.
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                Assert.Equal(name, ((Order)application.ShowViewStrategy.Windows.Last().View.CurrentObject).Name);
            }));
            Assert.Empty(messages);
        }

        /// <summary>A user whose role has only Read and Navigate on orders is told that Status ▸ Published ▸ Yes on an order may
        /// not be saved, and the order stays stored a draft.</summary>
        [Fact]
        public void StatusIsRefusedToAUserWithNoRightToWriteTheOrder() {
            UserModel();
            var first = SetUp();
            // The first start stores a draft order and clerk17, whose role can only read and
            // navigate orders.
            WinProgramsTests.Run(first, window => {
                var objectSpace = first.CreateObjectSpace();
                var order = objectSpace.CreateObject<Order>();
                order.Name = "Order17";
                order.Customer = objectSpace.CreateObject<Customer>();
                ReadOnlyOrdersUser(objectSpace, "clerk17");
                objectSpace.CommitChanges();
            });
            WinTestStatics.Reset();
            // This time the messaging answers Yes, so the confirmation before the status change is
            // accepted.
            WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages) { Answer = DialogResult.Yes };
            FentaniaBCModelTests.NewProjectLoader();
            var second = SetUp();
            Assert.True(WinProgramsTests.Run(second, window => {
                var list = second.CreateListView(second.CreateObjectSpace(), typeof(Order), true);
                window.SetView(list);
                list.SetSelectedObjects(list.CollectionSource.List.Cast<Order>().ToList());
                NorthwindWinAppTests.Click(window, "ChangeStatusAction", "Published");
                // A fresh object space shows that the stored order is still a draft.
                Assert.Equal(Fentania.BC.StatusTypes.Draft, second.CreateObjectSpace().GetObjects<Order>().Single().CurrentStatus);
            }, "clerk17"));
            // The confirmation comes first and the access refusal second, with no other messages.
            Assert.Equal(new[] { "Status will be changed for selected objects. Are you sure?", "Access is denied: your changes to this Order may not be saved." }, messages);
        }
    }
}
