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
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// 048, the Northwind DC WinForms program: DCNorthwindWindowsFormsApplication set up as its Main does (the
    /// Modules setting of its config, the role synchronisation on), the store in a temp folder.
    /// </summary>
    public class NorthwindDCWinAppTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-dcwinapp-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();

        public NorthwindDCWinAppTests() {
            WinTestStatics.Reset();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
            FentaniaBCModelTests.NewProjectLoader();
        }
        public void Dispose() {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
            WinTestStatics.Reset();
            FentaniaBCModelTests.NewProjectLoader();
            // 063's domain components would stay registered in the process-wide types info (see NorthwindDCTests).
            XafTypesInfo.HardReset();
            Directory.Delete(folder, true);
        }

        DCNorthwindWindowsFormsApplication SetUp() {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Northwind.DC.Win.App", "Fentania.Northwind.DC.Win.App.exe.config"));
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value;
            var application = new DCNorthwindWindowsFormsApplication();
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            application.ConnectionString = "Data Source=" + Path.Combine(folder, "Data.xml");
            application.Setup("", application.ConnectionString, modules.Split(';'));
            return application;
        }

        static Control Editor(DetailView view, string propertyName) {
            return (Control)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName).Control;
        }

        /// <summary>What a user puts in the program folder's Model.User.xafml (here the test folder's): an arm with the
        /// customers, a role of the business model, the operations dock panel that 017's toggle shows.</summary>
        void UserModel(string armDesign = "ArmsStyle=\"FixedList\" StartupArmItem=\"Northwind\"") {
            File.WriteAllText(Path.Combine(folder, "Model.User.xafml"),
                "<Application><Fentania><ArmDesign " + armDesign + "><Arm Id=\"Northwind\"><ArmViewItem Id=\"Customers\" View=\"Customer_ListView\" /></Arm></ArmDesign>" +
                "<Roles><Role Id=\"Managers\" /></Roles>" +
                "<DockPanels><MainWindowDockPanel Id=\"Operations\" View=\"Customer_ListView\" /></DockPanels></Fentania></Application>");
        }

        static T Action<T>(Frame frame, string id) where T : ActionBase {
            return (T)frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id);
        }

        /// <summary>The first logon creates the store without asking: the security updater makes the running account the
        /// first user (empty password) in the Administrator role, and the role synchronisation adds the model's roles;
        /// after the workplace is chosen the main window is the arms form.</summary>
        [Fact]
        public void TheFirstLogonMakesTheRunningAccountAnAdministratorAndAddsTheModelsRoles() {
            UserModel();
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                Assert.IsType<ArmsMainForm>(WinShowViewStrategy.GetForm(window));
                Assert.Equal(WindowsIdentity.GetCurrent().Name, SecuritySystem.CurrentUserName);
                using (var objectSpace = application.CreateObjectSpace()) {
                    Assert.Equal(new[] { "Administrator", "Managers", "Users" }, objectSpace.GetObjects<IDCInheritedRole>().Select(r => r.Name).OrderBy(n => n));
                    var user = objectSpace.GetObjects<IDCInheritedUser>().Single();
                    Assert.True(user.DCRoles.Cast<IDCInheritedRole>().Single().IsAdministrative);
                    Assert.Equal("Департамент по умолчанию", user.Department.Name);
                }
            });
            Assert.Empty(messages);
        }

        /// <summary>Each start synchronises the model's roles with the store before logon: a role is stored once.</summary>
        [Fact]
        public void TheModelsRolesAreStoredOnceOverStarts() {
            UserModel();
            for (int start = 0; start < 2; start++) {
                var application = SetUp();
                WinProgramsTests.Run(application, window => {
                    using (var objectSpace = application.CreateObjectSpace())
                        Assert.Equal(new[] { "Administrator", "Managers", "Users" }, objectSpace.GetObjects<IDCInheritedRole>().Select(r => r.Name).OrderBy(n => n));
                });
                WinTestStatics.Reset();
                WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
                FentaniaBCModelTests.NewProjectLoader();
            }
            Assert.Empty(messages);
        }

        /// <summary>The startup arm's startup item is the focused item at start, opened from there. Model values that name other nodes are resolved: the
        /// startup arm and item, a business operation's implementation, an arm item's business operation or report.</summary>
        [Fact]
        public void TheStartupArmItemOpensAndTheModelsReferencesAreResolved() {
            var report = typeof(Fentania.Northwind.DC.Reports.Orders.OrderReport).FullName;
            File.WriteAllText(Path.Combine(folder, "Model.User.xafml"),
                "<Application><Fentania><ArmDesign ArmsStyle=\"FixedList\" StartupArmItem=\"Northwind\">" +
                "<Arm Id=\"Northwind\" StartupItem=\"Customers\"><ArmViewItem Id=\"Customers\" View=\"Customer_ListView\" />" +
                "<BusinessOperation Id=\"Tax\" BusinessOperation=\"" + typeof(ReversibleOperation).FullName + "\" /><FentaniaReport Id=\"Orders\" Report=\"" + report + "\" /></Arm></ArmDesign>" +
                "<BusinessOperations><BusinessOperation Id=\"" + typeof(CalcOrderTotal).FullName + "\" DefaultImplementation=\"" + typeof(CalcWithDiscount).FullName + "\" /></BusinessOperations>" +
                "</Fentania></Application>");
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.FocusedNode);
                Assert.Equal("Customer_ListView", window.View.Id);
                var arm = application.Model.Fentania().Arms().ArmDesign["Northwind"];
                Assert.Equal(typeof(ReversibleOperation), ((IModelArmItemBusinessOperation)arm["Tax"]).BusinessOperation.Type);
                Assert.Equal(report, ((IModelArmItemReport)arm["Orders"]).Report.Id);
                Assert.Equal(typeof(CalcWithDiscount), BusinessOperationManager.Instance.Model[typeof(CalcOrderTotal).FullName].DefaultImplementation.Type);
            });
            Assert.Empty(messages);
        }

        /// <summary>The arm's item opens the customers; New shows a customer, Save stores it.</summary>
        [Fact]
        public void TheArmOpensTheCustomersWhereANewCustomerIsSaved() {
            UserModel();
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.Nodes.Single().Nodes.Single());
                Assert.Equal("Customer_ListView", window.View.Id);
                Action<SingleChoiceAction>(window, "New").DoExecute(Action<SingleChoiceAction>(window, "New").Items.First());
                var detail = application.ShowViewStrategy.Windows.Last();
                var view = Assert.IsType<DetailView>(detail.View);
                Editor(view, "Code").Text = "ALFKI";
                Editor(view, "Name").Text = "Alfreds Futterkiste";
                Action<SimpleAction>(detail, "Save").DoExecute();
            });
            using (var objectSpace = application.CreateObjectSpace())
                Assert.Equal("Alfreds Futterkiste", objectSpace.GetObjects<Customer>().Single(c => c.Code == "ALFKI").Name);
            Assert.Empty(messages);
        }

        /// <summary>Delete on the customers: one that an order references is refused with 063's rule message and stays listed
        /// and stored; a customer nothing references is deleted.</summary>
        [Fact]
        public void DeletingACustomerThatAnOrderReferencesIsRefused() {
            UserModel();
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var ordered = objectSpace.CreateObject<Customer>();
                    ordered.Code = "C001";
                    objectSpace.CreateObject<Customer>().Code = "C002";
                    objectSpace.CreateObject<Fentania.Northwind.DC.Documents.Order>().Customer = ordered;
                    objectSpace.CommitChanges();
                }
                var arms = ((ArmsMainForm)WinShowViewStrategy.GetForm(window)).ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
                arms.Execute(arms.TreeList.Nodes.Single().Nodes.Single());
                var list = (DevExpress.ExpressApp.ListView)window.View;
                Func<string, Customer> listed = code => list.CollectionSource.List.Cast<Customer>().Single(c => c.Code == code);
                list.SetSelectedObjects(new[] { listed("C001") });
                NorthwindWinAppTests.Click(window, "Delete");
                Assert.Contains("Есть ссылки из заказов.", Assert.Single(messages));
                list.SetSelectedObjects(new[] { listed("C002") });
                NorthwindWinAppTests.Click(window, "Delete");
                Assert.Single(messages);
                Assert.Equal("C001", Assert.Single(list.CollectionSource.List.Cast<Customer>()).Code);
            }));
            using (var objectSpace = application.CreateObjectSpace())
                Assert.Equal("C001", Assert.Single(objectSpace.GetObjects<Customer>()).Code);
        }

        /// <summary>017's Show Operations Panel shows the model's Operations panel in the main window and hides it again.</summary>
        [Fact]
        public void ShowOperationsPanelShowsAndHidesTheOperationsPanel() {
            UserModel();
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var guid = application.Model.Fentania().Docking().DockPanels["Operations"].Guid;
                var panel = ((IDockManagerHolder)WinShowViewStrategy.GetForm(window)).DockManager.Panels.Single(p => p.ID == guid);
                var toggle = Action<Fentania.Actions.CheckAction>(window, "ShowOperationsPanel");
                toggle.Checked = true;
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
                toggle.Checked = false;
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
            });
            Assert.Empty(messages);
        }

        /// <summary>With the arms off in the model the main window is the standard one, its navigation the model's.</summary>
        [Fact]
        public void WithTheArmsOffTheMainWindowShowsTheNavigation() {
            UserModel("EnableARMs=\"False\"");
            var application = SetUp();
            WinProgramsTests.Run(application, window => {
                var form = WinShowViewStrategy.GetForm(window);
                Assert.IsNotType<ArmsMainForm>(form);
                var navigation = ((MainForm)form).GetContainers().OfType<NavigationActionContainer>().Single();
                Assert.Contains("Customer_ListView", navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Name));
            });
            Assert.Empty(messages);
        }

        /// <summary>The texts that the top window shows in its labels.</summary>
        static List<string> ShownTexts() {
            Func<Control, IEnumerable<string>> texts = null;
            texts = c => c.Controls.Cast<Control>().SelectMany(child => (child is Label ? new[] { child.Text } : new string[0]).Concat(texts(child)));
            return texts(Application.OpenForms.Cast<Form>().Last()).ToList();
        }

        static void ClickOK() {
            ((Button)((DetailViewForm)Application.OpenForms.Cast<Form>().Last()).ButtonsContainer.Controls["DialogOK"]).PerformClick();
        }

        /// <summary>Business operations, Налоги, Добавить налог на недвижимость: Execute asks in a window that shows its question,
        /// OK stores the realty tax and shows that the operation started; Rollback asks, then removes the tax.</summary>
        [Fact]
        public void TheRealtyTaxOperationShowsItsQuestionAndMessageAndIsRolledBack() {
            UserModel("EnableARMs=\"False\"");
            var application = SetUp();
            var shown = new List<string>();
            var taxes = new List<int>();
            // The operations run in threads of their own, which end before the tax is counted (and before the next test).
            var threads = new List<System.Threading.Thread>();
            EventHandler registering = (sender, e) => { lock (threads) threads.Add((System.Threading.Thread)sender); };
            Fentania.Utils.ValueManagerHelper.ThreadRegistering += registering;
            try {
                WinProgramsTests.Run(application, window => {
                    var navigation = ((MainForm)WinShowViewStrategy.GetForm(window)).GetContainers().OfType<NavigationActionContainer>().Single();
                    navigation.SelectedNode = navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Business operations");
                    var list = (DevExpress.ExpressApp.ListView)window.View;
                    var nodes = list.CollectionSource.List.Cast<TreeListBusinessOperations>().ToList();
                    for (int i = 0; i < nodes.Count; i++) nodes.AddRange(nodes[i].Content);
                    foreach (var method in new[] { BusinessOperationMethod.Execute, BusinessOperationMethod.Rollback }) {
                        list.SetSelectedObjects(new[] { nodes.First(n => n.Data != null && n.Data.Model.Type == typeof(ReversibleOperation) && n.Data.Method == method) });
                        WinProgramsTests.WhenModal(() => ((SimpleAction)window.GetController<BOExecViewController>().Actions["Execute"]).DoExecute(), () => {
                            shown.AddRange(ShownTexts());
                            WinProgramsTests.WhenModal(ClickOK, () => { shown.AddRange(ShownTexts()); ClickOK(); });
                        });
                        List<System.Threading.Thread> running;
                        lock (threads) running = threads.Where(t => t.Name != null && t.Name.StartsWith("Main: ")).ToList();
                        Assert.All(running, thread => Assert.True(thread.Join(10000)));
                        taxes.Add(application.CreateObjectSpace().GetObjects<Tax>().Count(t => t.Code == ReversibleOperation.TaxCode));
                    }
                });
            }
            finally {
                Fentania.Utils.ValueManagerHelper.ThreadRegistering -= registering;
            }
            Assert.Contains("Выполнить бизнес-операцию 'Добавить налог на недвижимость'?", shown);
            Assert.Contains("Откатить бизнес-операцию 'Добавить налог на недвижимость'?", shown);
            Assert.Contains("The business operation Добавить налог на недвижимость was started.", shown);
            Assert.Equal(new[] { 1, 0 }, taxes);
            Assert.Empty(messages);
        }

        /// <summary>A wrong password is refused and the logon window stays until cancelled.</summary>
        [Fact]
        public void AWrongPasswordIsRefused() {
            var application = SetUp();
            WinProgramsTests.Run(application, window => { throw new InvalidOperationException("logged on"); }, WindowsIdentity.GetCurrent().Name, "wrong");
            Assert.Null(application.MainWindow);
            Assert.Equal("Login failed for '" + WindowsIdentity.GetCurrent().Name + "'. Make sure your user name and password are correct.", Assert.Single(messages));
        }
    }
}
