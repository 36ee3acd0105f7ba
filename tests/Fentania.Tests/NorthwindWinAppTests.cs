using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraBars;
using Fentania.Arms.Win;
using Fentania.Arms.Model;
using Fentania.Arms.Win.Templates;
using Fentania.Base;
using Fentania.BC.Settings;
using Fentania.Model;
using Fentania.Northwind;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.Security;
using Fentania.DockPanels.Model;
using Fentania.Workplace;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraBars.Docking;
using Xunit;
using ListView = DevExpress.ExpressApp.ListView;
using NorthwindApplication = Fentania.Northwind.Win.App.NorthwindWindowsFormsApplication;

namespace Fentania.Tests {
    /// <summary>
    /// 054, the Northwind WinForms program, set up as its Main sets it up (the modules of its config's Modules setting,
    /// model synchronization on), the store in a test folder.
    /// </summary>
    public class NorthwindWinAppTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-nwapp-" + Guid.NewGuid().ToString("N"));
        readonly List<string> messages = new List<string>();

        public NorthwindWinAppTests() {
            WinTestStatics.Reset();
            // The shipped arm names its lists by their ids in the program, which another application's components left
            // in the process-wide types info would change.
            XafTypesInfo.HardReset();
            Directory.CreateDirectory(folder);
            WinApplication.Messaging = new WinProgramsTests.RecordingMessaging(messages);
        }
        public void Dispose() {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) open.Dispose();
            WinTestStatics.Reset();
            Directory.Delete(folder, true);
        }


        NorthwindApplication SetUp() {
            var config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Fentania.Northwind.Win.App", "Fentania.Northwind.Win.App.exe.config"));
            var modules = config.Descendants("add").First(e => (string)e.Attribute("key") == "Modules").Attribute("value").Value;
            var application = new NorthwindApplication();
            Fentania.Security.FentaniaSecuritySystem.SinchronizeWithModel = true;
            application.UserModelDifferenceFilePath = folder;
            application.Setup("", "Data Source=" + Path.Combine(folder, "Data.xml"), modules.Split(';'));
            return application;
        }

        static Control Editor(DetailView view, string propertyName) {
            return (Control)view.GetItems<PropertyEditor>().Single(e => e.PropertyName == propertyName).Control;
        }

        /// <summary>Opens the item of the program's arm (078's model) with the given path, e.g. "Northwind/Orders".</summary>
        static ListView OpenArmItem(Window window, string path) {
            var form = Assert.IsType<ArmsMainForm>(WinShowViewStrategy.GetForm(window));
            var arms = form.ArmsContainer.Controls.OfType<TreeListArmsControl>().Single();
            Func<IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode>, IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode>> all = null;
            all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            arms.Execute(all(arms.TreeList.Nodes).Single(n => ((ChoiceActionItem)n.Tag).Id == path));
            return Assert.IsType<ListView>(window.View);
        }

        static T Action<T>(Frame frame, string id) where T : ActionBase {
            return (T)frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id && a.Active);
        }

        /// <summary>The first logon makes the store; its first user, the account running the program, is the program's
        /// user type with the default department. The main window is the arms form; the program's arm lists the
        /// departments, orders, 025's classifiers and the reports, each item naming a view of the program.</summary>
        [Fact]
        public void TheFirstUserLogsOnWithTheDefaultDepartmentAndTheArmOpensTheDepartments() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var user = Assert.IsType<InheritedUser>(SecuritySystem.CurrentUser);
                Assert.Equal(WindowsIdentity.GetCurrent().Name, user.UserName);
                var arm = application.Model.Fentania().Arms().ArmDesign["Northwind"];
                Func<IEnumerable<IModelArmItem>, IEnumerable<IModelArmItem>> all = null;
                all = items => items.SelectMany(i => new[] { i }.Concat(i is IModelArmFolder ? all((IModelArmFolder)i) : new IModelArmItem[0]));
                Assert.All(all(arm).OfType<IModelArmViewItem>(), i => Assert.NotNull(i.View));
                var list = OpenArmItem(window, "Northwind/Departments");
                Assert.Equal(typeof(Department), list.ObjectTypeInfo.Type);
                Assert.Equal("00", Assert.Single(list.CollectionSource.List.Cast<Department>()).Code);
                Assert.Equal(user.Department.Oid, ((Department)list.CollectionSource.List[0]).Oid);
                Assert.Equal(typeof(Customer), OpenArmItem(window, "Northwind/Classifiers/Customers").ObjectTypeInfo.Type);
                Assert.Empty(messages);
            }));
        }

        /// <summary>New on the departments opens the new department in a window of its own; what is typed into its editors
        /// is saved by Save and the list shows it.</summary>
        [Fact]
        public void ANewDepartmentTypedInItsWindowIsSaved() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Departments");
                var detailWindow = WinProgramsTests.SaveNew(application, window, view => {
                    Editor(view, "Code").Text = "01";
                    Editor(view, "Name").Text = "Sales";
                });
                Assert.IsType<DetailViewForm>(WinShowViewStrategy.GetForm(detailWindow));
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal("Sales", objectSpace.FindObject<Department>(CriteriaOperator.Parse("Code = '01'")).Name);
                Assert.Contains("Sales", list.CollectionSource.List.Cast<Department>().Select(d => d.Name));
                Assert.Empty(messages);
            }));
        }

        /// <summary>Clicks the window's tool bar button of an action, or the item of a drop-down action's menu.</summary>
        internal static void Click(Window window, string actionId, string itemCaption = null) {
            var item = ((IFrameTemplate)window.Template).GetContainers().OfType<BarActionContainer>().SelectMany(c => c.Items).First(i => i.Action.Id == actionId);
            if (itemCaption == null) item.Control.PerformClick();
            else ((BarCustomContainerItem)item.Control).ItemLinks.Single(l => l.Item.Caption == itemCaption).Item.PerformClick();
        }

        /// <summary>The departments opened from the arm, New clicked: the new department's window, the code typed in.</summary>
        static Window NewDepartment(NorthwindApplication application, Window window, string code) {
            OpenArmItem(window, "Northwind/Departments");
            Click(window, "New", "Department");
            var detailWindow = application.ShowViewStrategy.Windows.Last();
            Editor((DetailView)detailWindow.View, "Code").Text = code;
            return detailWindow;
        }

        /// <summary>SyncLocalSubWithExceptions: the progress window of an operation that ends with errors enables Close at the
        /// end (the search for an open Cancel confirmation reads the program's forms where user32 has no FindWindow).</summary>
        [Fact]
        public void ProgressWindowOfAnOperationEndingWithErrorsEnablesClose() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                bool closable = false;
                EventHandler idle = null;
                idle = delegate {
                    System.Windows.Forms.Application.Idle -= idle;
                    var form = (DetailViewForm)WinShowViewStrategy.GetForm(application.ShowViewStrategy.Windows.Last());
                    var close = (Button)form.ButtonsContainer.Controls["DialogOK"];
                    for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); !close.Enabled && DateTime.Now < end; System.Threading.Thread.Sleep(10)) System.Windows.Forms.Application.DoEvents();
                    closable = close.Enabled;
                    if (closable) close.PerformClick(); else form.Close();
                };
                System.Windows.Forms.Application.Idle += idle;
                Action<SimpleAction>(window, "SyncLocalSubWithExceptions").DoExecute();
                Assert.True(closable);
            }));
        }

        /// <summary>A new department with the code of the default one breaks 025's unique-Code rule: Save shows the rule's
        /// message, nothing is stored, and the window stays open with what was typed.</summary>
        [Fact]
        public void SavingADepartmentWithAnotherDepartmentsCodeShowsTheRulesMessage() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var detailWindow = NewDepartment(application, window, "00");
                Click(detailWindow, "Save");
                Assert.Contains("Property 'Code' value must be unique.", Assert.Single(messages));
                Assert.True(WinShowViewStrategy.GetForm(detailWindow).Visible);
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Single(objectSpace.GetObjects<Department>());
            }));
        }

        /// <summary>Delete on the departments: the default one, which the first user references, is refused with 025's
        /// rule message and stays listed and stored; a department nothing references is deleted.</summary>
        [Fact]
        public void DeletingADepartmentThatAUserReferencesIsRefused() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                Click(NewDepartment(application, window, "01"), "SaveAndClose");
                var list = (ListView)window.View;
                Func<string, Department> listed = code => list.CollectionSource.List.Cast<Department>().Single(d => d.Code == code);
                list.SetSelectedObjects(new[] { listed("00") });
                Click(window, "Delete");
                Assert.Contains("Есть ссылки из сотрудников.", Assert.Single(messages));
                list.SetSelectedObjects(new[] { listed("01") });
                Click(window, "Delete");
                Assert.Single(messages);
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)list.Editor).TreeList;
                Assert.Equal("Департамент по умолчанию", Assert.Single(((TreeView)tree).Nodes.Cast<TreeNode>()).Text);
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal("00", Assert.Single(objectSpace.GetObjects<Department>()).Code);
            }));
        }

        /// <summary>File > Save and New stores the department and opens a new one in a window of its own.</summary>
        [Fact]
        public void SaveAndNewStoresTheDepartmentAndOpensANewOne() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var detailWindow = NewDepartment(application, window, "01");
                Click(detailWindow, "SaveAndNew", "Department");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.NotNull(objectSpace.FindObject<Department>(CriteriaOperator.Parse("Code = '01'")));
                var next = (DetailView)application.ShowViewStrategy.Windows.Last().View;
                Assert.True(next.ObjectSpace.IsNewObject(Assert.IsType<Department>(next.CurrentObject)));
                Assert.Empty(messages);
            }));
        }

        /// <summary>A child made by New in a department's Children and named in its window, Save and Close: its node in the
        /// Children tree shows the name before the department's Save.</summary>
        [Fact]
        public void ANewChildsNodeShowsItsNameBeforeTheDepartmentsSave() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Departments");
                list.Editor.FocusedObject = list.CollectionSource.List[0];
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                var children = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children");
                var newAction = Action<SingleChoiceAction>(children.Frame, "New");
                newAction.DoExecute(newAction.Items.First());
                var child = application.ShowViewStrategy.Windows.Last();
                Editor((DetailView)child.View, "Code").Text = "P82";
                Editor((DetailView)child.View, "Name").Text = "Pier";
                Click(child, "SaveAndClose");
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)children.ListView.Editor).TreeList;
                Assert.Equal("Pier", Assert.Single(((TreeView)tree).Nodes.Cast<TreeNode>()).Text);
            }));
        }

        /// <summary>A department's Children ▸ New ▸ window A left open ▸ New ▸ window B ▸ Save and Close ▸ the department's Name typed ▸
        /// A's Cancel: only A's child is dropped; the department's Save stores its Name and B's child.</summary>
        [Fact]
        public void ACancelInANestedWindowKeepsWhatTheMasterAndAnotherWindowDidMeanwhile() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Departments");
                list.Editor.FocusedObject = list.CollectionSource.List[0];
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                var detail = application.ShowViewStrategy.Windows.Last();
                var newAction = Action<SingleChoiceAction>(((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children").Frame, "New");
                var windows = new[] { "P93a", "P93b" }.Select(code => {
                    newAction.DoExecute(newAction.Items.First());
                    Editor((DetailView)application.ShowViewStrategy.Windows.Last().View, "Code").Text = code;
                    return application.ShowViewStrategy.Windows.Last();
                }).ToList();
                Click(windows[1], "SaveAndClose");
                Editor((DetailView)detail.View, "Name").Text = "Head93";
                Click(windows[0], "Cancel");
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal(new[] { "00 Head93", "P93b " }, objectSpace.GetObjects<Department>().OrderBy(d => d.Code).Select(d => d.Code + " " + (d.Code == "00" ? d.Name : null)));
            }));
        }

        /// <summary>A tree's nodes as shown: an expanded node's children in brackets, a collapsed node with children marked +.</summary>
        internal static string Shown(TreeNodeCollection nodes) {
            return string.Join(" ", nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Select(n => n.Text + (n.IsExpanded ? "(" + Shown(((TreeNode)n).Nodes) + ")" : n.HasChildren ? "+" : "")));
        }
        /// <summary>The window of a master's nested tree's top node of that text, opened from the tree.</summary>
        internal static Window OpenNode(XafApplication application, ListPropertyEditor master, string text) {
            var tree = (TreeView)((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)master.ListView.Editor).TreeList;
            master.ListView.Editor.FocusedObject = tree.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single(n => n.Text == text).Object;
            Action<SimpleAction>(master.Frame, "ListViewShowObject").DoExecute();
            return application.ShowViewStrategy.Windows.Last();
        }

        /// <summary>A department's Children tree, a child's node expanded ▸ the child's window ▸ its Children ▸ Delete of a
        /// child, Link of the department's other child and of a top department, Unlink of a child: the master's tree shows
        /// the children's moves at once; the child window's Cancel: it shows at once what the space holds again. A collapsed
        /// leaf's window ▸ Link: the leaf shows its expander, and loses it on that window's Cancel.</summary>
        [Fact]
        public void TheMastersTreeShowsAChildWindowsChangesAndWhatItsCancelTookBack() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    Func<string, Department, Department> make = (code, parent) => {
                        var department = objectSpace.CreateObject<Department>();
                        department.Code = department.Name = code;
                        department.Parent = parent;
                        return department;
                    };
                    var cove = make("Cove", null);
                    var kelp = make("Kelp", cove);
                    make("Bay", cove);
                    make("Sea", kelp);
                    make("Pod", kelp);
                    make("Dune", null);
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Departments");
                list.Editor.FocusedObject = list.CollectionSource.List.Cast<Department>().Single(d => d.Code == "Cove");
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                var master = ((DetailView)application.ShowViewStrategy.Windows.Last().View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children");
                var tree = (TreeView)((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)master.ListView.Editor).TreeList;
                Func<TreeNodeCollection, string> shown = Shown;
                Func<string, Window> open = name => OpenNode(application, master, name);
                Func<Window, ListPropertyEditor> childrenOf = w => ((DetailView)w.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children");
                Action<ListPropertyEditor, string[]> link = (children, codes) => {
                    EventHandler idle = null;
                    idle = delegate {
                        System.Windows.Forms.Application.Idle -= idle;
                        var picker = application.ShowViewStrategy.Windows.Last();
                        var all = (ListView)picker.View;
                        all.SetSelectedObjects(all.CollectionSource.List.Cast<Department>().Where(d => codes.Contains(d.Code)).ToList());
                        ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(picker)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
                    };
                    System.Windows.Forms.Application.Idle += idle;
                    children.Frame.GetController<DevExpress.ExpressApp.SystemModule.LinkUnlinkController>().LinkAction.ShowPopupWindow();
                };
                tree.Nodes.OfType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>().Single(n => n.Text == "Kelp").Expanded = true;
                var child = open("Kelp");
                var kelpChildren = childrenOf(child);
                Func<string, Department[]> picked = code => ((ListView)kelpChildren.ListView).CollectionSource.List.Cast<Department>().Where(d => d.Code == code).ToArray();
                kelpChildren.ListView.SetSelectedObjects(picked("Pod"));
                Action<SimpleAction>(kelpChildren.Frame, "Delete").DoExecute();
                link(kelpChildren, new[] { "Bay", "Dune" });
                kelpChildren.ListView.SetSelectedObjects(picked("Sea"));
                Action<SimpleAction>(kelpChildren.Frame, "Unlink").DoExecute();
                Assert.Equal("Kelp(Bay Dune)", shown(tree.Nodes));
                Click(child, "Cancel");
                Assert.Equal("Kelp(Sea Pod) Bay", shown(tree.Nodes));
                var bay = open("Bay");
                link(childrenOf(bay), new[] { "Dune" });
                Assert.Equal("Kelp(Sea Pod) Bay+", shown(tree.Nodes));
                Click(bay, "Cancel");
                Assert.Equal("Kelp(Sea Pod) Bay", shown(tree.Nodes));
                Assert.Empty(messages);
            }));
        }

        /// <summary>Department 01 made and saved, the default department 00 opened from the list: 00's window.</summary>
        static Window OpenDefaultDepartmentBesideANewOne(NorthwindApplication application, Window window) {
            Click(NewDepartment(application, window, "01"), "SaveAndClose");
            ((ListView)window.View).Editor.FocusedObject = ((ListView)window.View).CollectionSource.List.Cast<Department>().Single(d => d.Code == "00");
            Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
            return application.ShowViewStrategy.Windows.Last();
        }

        /// <summary>A department's Children ▸ Link of the department itself ▸ OK: 025's setter refuses it with its own message (a
        /// message box), the popup stays and the Children list leaves it out; another department picked there and OK, the department's Save stores that one only.</summary>
        [Fact]
        public void LinkingADepartmentIntoItsOwnChildrenTellsTheRefusalAndAnotherIsStored() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var detail = OpenDefaultDepartmentBesideANewOne(application, window);
                var children = ((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children");
                EventHandler idle = null;
                idle = delegate {
                    System.Windows.Forms.Application.Idle -= idle;
                    var picker = application.ShowViewStrategy.Windows.Last();
                    var all = (ListView)picker.View;
                    foreach (var code in new[] { "00", "01" }) {
                        all.SetSelectedObjects(all.CollectionSource.List.Cast<Department>().Where(d => d.Code == code).ToList());
                        ((Button)((DetailViewForm)WinShowViewStrategy.GetForm(picker)).ButtonsContainer.Controls["DialogOK"]).PerformClick();
                    }
                };
                System.Windows.Forms.Application.Idle += idle;
                children.Frame.GetController<DevExpress.ExpressApp.SystemModule.LinkUnlinkController>().LinkAction.ShowPopupWindow();
                Assert.Equal(new[] { "01" }, ((ListView)children.ListView).CollectionSource.List.Cast<Department>().Select(d => d.Code));
                Click(detail, "Save");
                Assert.Equal("Нельзя выбрать самого себя в вышестоящие", Assert.Single(messages));
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal(new[] { null, "00" }, objectSpace.GetObjects<Department>().OrderBy(d => d.Code).Select(d => d.Parent == null ? null : d.Parent.Code));
            }));
        }

        /// <summary>A department's Children ▸ Link ▸ Cancel, then Link ▸ OK with another department: each closed list's form
        /// (windows on the display) is disposed with its view's controls, and OK's department is in Children.</summary>
        [Fact]
        public void LinksListClosedByCancelOrOKLeavesNoFormAndOKStillLinks() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var children = ((DetailView)OpenDefaultDepartmentBesideANewOne(application, window).View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Children");
                var closed = new List<Control>();
                foreach (var button in new[] { "DialogCancel", "DialogOK" })
                    WinProgramsTests.WhenModal(() => children.Frame.GetController<DevExpress.ExpressApp.SystemModule.LinkUnlinkController>().LinkAction.ShowPopupWindow(), () => {
                        var picker = application.ShowViewStrategy.Windows.Last();
                        var form = (DetailViewForm)WinShowViewStrategy.GetForm(picker);
                        closed.AddRange(new[] { form, (Control)picker.View.Control });
                        ((ListView)picker.View).SetSelectedObjects(((ListView)picker.View).CollectionSource.List.Cast<Department>().Where(d => d.Code == "01").ToList());
                        ((Button)form.ButtonsContainer.Controls[button]).PerformClick();
                    });
                Assert.All(closed, c => Assert.True(c.IsDisposed));
                Assert.Equal(new[] { "01" }, ((ListView)children.ListView).CollectionSource.List.Cast<Department>().Select(d => d.Code));
                Assert.Empty(messages);
            }));
        }

        /// <summary>The orders' list has the period filter that 025's model default names (Required Date): an order is
        /// listed only when its Required Date falls in the period chosen.</summary>
        [Fact]
        public void TheOrdersListIsFilteredByThePeriodOnTheRequiredDate() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    foreach (var year in new[] { 2023, 2024 }) objectSpace.CreateObject<Fentania.Northwind.Documents.Order>().RequiredDate = new DateTime(year, 6, 1);
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Orders");
                Application.DoEvents();
                // The categories panel (customers) filters the list by its customer until it is hidden.
                ((Fentania.Actions.CheckAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ShowCategories")).Checked = false;
                var filter = (Fentania.Actions.PopupContainerShowAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "PeriodFilterAction");
                Assert.True(filter.Active);
                Assert.Equal(2, list.CollectionSource.List.Count);
                filter.Value = new PeriodStruct(new DateTime(2023, 1, 1), new DateTime(2023, 12, 31));
                Assert.Equal(2023, ((Fentania.Northwind.Documents.Order)Assert.Single(list.CollectionSource.List)).RequiredDate.Year);
            }));
        }

        /// <summary>A new order's Cancel closes its window and stores nothing; the order New makes again under the period
        /// starts at the period's first day, as the first did, and its Save lists it under the period.</summary>
        [Fact]
        public void ANewOrdersCancelClosesItsWindowAndTheOrderMadeAgainStartsInThePeriod() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Orders");
                Application.DoEvents();
                ((Fentania.Actions.CheckAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ShowCategories")).Checked = false;
                ((Fentania.Actions.PopupContainerShowAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "PeriodFilterAction")).Value =
                    new PeriodStruct(new DateTime(2023, 1, 1), new DateTime(2023, 12, 31));
                var newAction = (SingleChoiceAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "New" && a.Active);
                newAction.DoExecute(newAction.Items.First());
                var detail = application.ShowViewStrategy.Windows.Last();
                Assert.Equal(new DateTime(2023, 1, 1), ((Fentania.Northwind.Documents.Order)detail.View.CurrentObject).RequiredDate);
                ((SimpleAction)detail.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Cancel" && a.Active)).DoExecute();
                Assert.True(detail.IsDisposed);
                WinProgramsTests.SaveNew(application, window, view => {
                    Assert.Equal(new DateTime(2023, 1, 1), ((Fentania.Northwind.Documents.Order)view.CurrentObject).RequiredDate);
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer = view.ObjectSpace.CreateObject<Customer>();
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer.Code = "C";
                });
                Assert.Single(application.CreateObjectSpace().GetObjects<Fentania.Northwind.Documents.Order>());
                Assert.Equal(new DateTime(2023, 1, 1), ((Fentania.Northwind.Documents.Order)Assert.Single(list.CollectionSource.List)).RequiredDate);
                Assert.Empty(messages);
            }));
        }

        /// <summary>Save and New in an order's window under a period makes the new order as New does (it starts in the
        /// period, and is listed there after its Save); Cancel in the new order's window loses nothing typed in the first.</summary>
        [Fact]
        public void SaveAndNewMakesAnOrderInThePeriodAndItsCancelKeepsTheFirstWindowsEdits() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Orders");
                Application.DoEvents();
                Action<Fentania.Actions.CheckAction>(window, "ShowCategories").Checked = false;
                Action<Fentania.Actions.PopupContainerShowAction>(window, "PeriodFilterAction").Value = new PeriodStruct(new DateTime(2023, 1, 1), new DateTime(2023, 12, 31));
                Func<DetailView, string, Fentania.Northwind.Documents.Order> fill = (view, code) => {
                    var order = (Fentania.Northwind.Documents.Order)view.CurrentObject;
                    order.Customer = view.ObjectSpace.CreateObject<Customer>();
                    order.Customer.Code = code;
                    return order;
                };
                var first = WinProgramsTests.SaveNew(application, window, view => fill(view, "C"));
                Func<Window> saveAndNew = () => {
                    var action = (SingleChoiceAction)first.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "SaveAndNew" && a.Active);
                    action.DoExecute(action.Items.Single());
                    return application.ShowViewStrategy.Windows.Last();
                };
                var second = saveAndNew();
                Assert.Equal(new DateTime(2023, 1, 1), ((Fentania.Northwind.Documents.Order)second.View.CurrentObject).RequiredDate);
                ((Fentania.Northwind.Documents.Order)first.View.CurrentObject).Freight = 777;
                ((SimpleAction)second.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Cancel" && a.Active)).DoExecute();
                var third = saveAndNew();
                fill((DetailView)third.View, "D");
                ((SimpleAction)third.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "Save" && a.Active)).DoExecute();
                Assert.Equal(new[] { 777m, 0m }, application.CreateObjectSpace().GetObjects<Fentania.Northwind.Documents.Order>().Select(o => o.Freight).OrderByDescending(f => f));
                Assert.Equal(2, list.CollectionSource.List.Count);
                Assert.Empty(messages);
            }));
        }

        /// <summary>The orders' period (kept in the user's model, Options/ActivePeriod) is there again after Log Off and a new
        /// logon, and after a restart: Log Off and exit save the user's model differences.</summary>
        [Fact]
        public void TheChosenPeriodIsKeptOverLogOffAndRestart() {
            var endOfYear = new PeriodStruct(null, new DateTime(DateTime.Today.Year, 12, 31, 23, 59, 59));
            var year = new PeriodStruct(new DateTime(DateTime.Today.Year, 1, 1), endOfYear.End);
            // The orders' period shown, then the one chosen (if any).
            Func<Window, PeriodStruct?, object> period = (window, chosen) => {
                OpenArmItem(window, "Northwind/Orders");
                var action = Action<Fentania.Actions.PopupContainerShowAction>(window, "PeriodFilterAction");
                var shown = action.Value;
                if (chosen != null) action.Value = chosen.Value;
                return shown;
            };
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                Assert.NotEqual(endOfYear, period(window, endOfYear));
                application.LogOff();
            }));
            Assert.True(WinProgramsTests.Run(application, window => Assert.Equal(endOfYear, period(window, year))));
            // A restart: a new process would have none of the first application's workplace and store statics.
            WinTestStatics.ResetModelStores();
            Assert.True(WinProgramsTests.Run(SetUp(), window => Assert.Equal(year, period(window, null))));
        }

        /// <summary>Typing the first letters of a department's name in the departments' tree selects it (015 turns the
        /// tree's incremental search on).</summary>
        [Fact]
        public void TypingInTheDepartmentsTreeSelectsTheDepartment() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    foreach (var name in new[] { "Personnel", "Purchasing" }) {
                        var department = objectSpace.CreateObject<Department>();
                        department.Code = name.Substring(0, 3);
                        department.Name = name;
                    }
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Departments");
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)list.Editor).TreeList;
                foreach (char typed in "Pu") typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tree, new object[] { new KeyPressEventArgs(typed) });
                Assert.Equal("Purchasing", ((Department)list.Editor.FocusedObject).Name);
            }));
        }

        /// <summary>User Settings opens the settings editor in the main window on the logged-on user's slice, under his
        /// department's.</summary>
        [Fact]
        public void UserSettingsOpenTheLoggedOnUsersSettingsUnderHisDepartments() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "OpenUserSettings")).DoExecute();
                var view = Assert.IsType<DetailView>(window.View);
                Assert.Equal("SettingsObject_DetailView_User", view.Id);
                var slice = Assert.IsType<NorthwindSettingsInheritedUser>(((SettingsObject)view.CurrentObject).CurrentSlice);
                Assert.Equal(SecuritySystem.CurrentUserId, slice.SliceObject.Oid);
                Assert.Equal("00", Assert.IsType<NorthwindSettingsDepartment>(slice.ParentSlice).SliceObject.Code);
            }));
        }

        /// <summary>The settings window (of an object that is not stored) offers neither Delete nor CloneObject; a
        /// department's window does.</summary>
        [Fact]
        public void TheSettingsOfferNoDeleteOrCloneObjectWhereADepartmentsWindowDoes() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                Func<bool[]> offered = () => new[] { "Delete", "CloneObject" }.Select(id => (bool)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id).Active).ToArray();
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "OpenAdministratorSettings")).DoExecute();
                Assert.Equal(new[] { false, false }, offered());
                var objectSpace = application.CreateObjectSpace();
                window.SetView(application.CreateDetailView(objectSpace, objectSpace.GetObjects<Department>().Single(), true));
                Assert.Equal(new[] { true, true }, offered());
            }));
        }

        /// <summary>Administrator Settings, Documents, Order: a date typed into the Shipped Date row is kept in the chosen slice
        /// (the department's under the default one).</summary>
        [Fact]
        public void ADateSettingTakesAValuePerSlice() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                ((SimpleAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "OpenAdministratorSettings")).DoExecute();
                var editor = ((DetailView)window.View).GetItems<Fentania.BC.Settings.Win.WinSettingsPropertyEditor>().Single();
                var documents = editor._groupTreeList.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Documents");
                documents.Expand();
                editor._groupTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)documents.Nodes.Cast<TreeNode>().Single(n => n.Text == "Order");
                var root = editor._sliceTreeList.Nodes[0];
                root.Expand();
                var grid = editor._vGridControl;
                var cells = grid.Controls.OfType<DataGridView>().Single();
                Action<TreeNode, DateTime> type = (slice, date) => {
                    editor._sliceTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)slice;
                    var row = cells.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Shipped Date");
                    Assert.False(row.ReadOnly);
                    cells.CurrentCell = row.Cells[1];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = date.ToShortDateString();
                    cells.EndEdit();
                };
                Func<TreeNode, object> read = slice => {
                    editor._sliceTreeList.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)slice;
                    return grid.GetCellValue(grid.Rows.SelectMany(r => new[] { r }.Concat(r.ChildRows)).Single(r => r.Properties.Caption == "Shipped Date"), 0);
                };
                type(root, new DateTime(2024, 3, 15));
                type(root.Nodes[0], new DateTime(2024, 4, 1));
                Assert.Equal(new DateTime(2024, 3, 15), read(root));
                Assert.Equal(new DateTime(2024, 4, 1), read(root.Nodes[0]));
            }));
        }

        /// <summary>A territory's Employees (a nested list that 069's status filter narrows) ▸ Unlink of a published employee
        /// ▸ the territory's Save: the link is stored as gone.</summary>
        [Fact]
        public void UnlinkInATerritorysFilteredEmployeesIsStoredAtSave() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var territory = objectSpace.CreateObject<Territory>();
                    territory.Code = "T12";
                    var ann = objectSpace.CreateObject<Employee>();
                    ann.FirstName = "Ann12";
                    ann.CurrentStatus = Fentania.BC.StatusTypes.Published;
                    territory.Employees.Add(ann);
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Classifiers/Territories");
                list.Editor.FocusedObject = list.CollectionSource.List.Cast<Territory>().Single(t => t.Code == "T12");
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                var detail = application.ShowViewStrategy.Windows.Last();
                var employees = ((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "Employees");
                employees.ListView.SetSelectedObjects(new[] { employees.ListView.CollectionSource.List[0] });
                Action<SimpleAction>(employees.Frame, "Unlink").DoExecute();
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Empty(objectSpace.FindObject<Territory>(CriteriaOperator.Parse("Code = 'T12'")).Employees);
                Assert.Empty(messages);
            }));
        }

        /// <summary>Neither the orders' list nor an order's Order Details (which works in the order's object space) offers
        /// Save or Cancel of its own; the Freight typed on the order is what the order's Save stores.</summary>
        [Fact]
        public void AnOrdersDetailsOfferNoSaveOrCancelAndTheOrdersSaveStoresItsFreight() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Orders");
                var detail = WinProgramsTests.SaveNew(application, window, view => {
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer = view.ObjectSpace.CreateObject<Customer>();
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer.Code = "C";
                });
                Editor((DetailView)detail.View, "Freight").Text = "16";
                var lines = ((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
                foreach (var frame in new Frame[] { window, lines.Frame })
                    Assert.DoesNotContain(frame.Controllers.SelectMany(c => c.Actions), a => a.Active && new[] { "Save", "SaveAndClose", "SaveAndNew", "Cancel" }.Contains(a.Id));
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal(16m, objectSpace.GetObject((Fentania.Northwind.Documents.Order)detail.View.CurrentObject).Freight);
                Assert.Empty(messages);
            }));
        }

        /// <summary>A new order alone in the orders' list is not drawn selected, so it is not the list's current object and
        /// Delete is disabled; once its row is drawn selected it is, and Delete deletes it.</summary>
        [Fact]
        public void ANewOrderAloneInItsListIsTheCurrentObjectOnlyOnceItsRowIsSelected() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                var list = OpenArmItem(window, "Northwind/Orders");
                Application.DoEvents();
                Action<Fentania.Actions.CheckAction>(window, "ShowCategories").Checked = false;
                Action<Fentania.Actions.PopupContainerShowAction>(window, "PeriodFilterAction").Value = new PeriodStruct(new DateTime(2023, 1, 1), new DateTime(2023, 12, 31));
                WinProgramsTests.SaveNew(application, window, view => {
                    var customer = view.ObjectSpace.CreateObject<Customer>();
                    customer.Code = "C16";
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer = customer;
                });
                Application.DoEvents();
                var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)list.Editor).GridView;
                Assert.Empty(grid.GetSelectedRows());
                Assert.Null(list.CurrentObject);
                Assert.False(Action<SimpleAction>(window, "Delete").Enabled);
                grid.FocusedRowHandle = 0;
                Assert.Same(list.CollectionSource.List[0], list.CurrentObject);
                Click(window, "Delete");
                Assert.Empty(application.CreateObjectSpace().GetObjects<Fentania.Northwind.Documents.Order>());
                Assert.Empty(messages);
            }));
        }

        /// <summary>A saved employee's window ▸ Status ▸ Published: its editors turn read-only at once (069 makes the view
        /// not editable), and Draft makes them editable again, with no reopening.</summary>
        [Fact]
        public void AnEmployeesWindowTurnsReadOnlyWhenPublishedAndEditableAgainAtDraft() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Classifiers/Employees");
                var detail = WinProgramsTests.SaveNew(application, window, view => Editor(view, "Code").Text = "E16");
                var title = Editor((DetailView)detail.View, "Title");
                var status = Action<SingleChoiceAction>(detail, "ChangeStatusAction");
                status.DoExecute(status.Items.Single(i => (Fentania.BC.StatusTypes)i.Data == Fentania.BC.StatusTypes.Published));
                Assert.False(title.Enabled);
                status.DoExecute(status.Items.Single(i => (Fentania.BC.StatusTypes)i.Data == Fentania.BC.StatusTypes.Draft));
                Assert.True(title.Enabled);
                Assert.Empty(messages);
            }));
        }

        /// <summary>An order's Employee (025's Employee names no default property; its own Title is listed before the Name it
        /// inherits) is shown by its name in the Orders list and in the order's lookup box, also once it has a Title.</summary>
        [Fact]
        public void AnOrdersEmployeeIsShownByItsNameInTheOrdersListAndItsLookup() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var ann = objectSpace.CreateObject<Employee>();
                    ann.FirstName = "Ann14";
                    ann.LastName = "Lee14";
                    ann.Title = "Sales Representative";
                    objectSpace.CreateObject<Fentania.Northwind.Documents.Order>().Employee = ann;
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Orders");
                Application.DoEvents();
                ((Fentania.Actions.CheckAction)window.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == "ShowCategories")).Checked = false;
                var grid = (DataGridView)list.Editor.Control;
                Assert.Equal("Ann14 Lee14", grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Employee").Index, 0].FormattedValue);
                list.Editor.FocusedObject = Assert.Single(list.CollectionSource.List);
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                Assert.Equal("Ann14 Lee14", Editor((DetailView)application.ShowViewStrategy.Windows.Last().View, "Employee").Text);
                Assert.Empty(messages);
            }));
        }

        /// <summary>Two new orders saved one after the other get the numbers of 025's OrderNumerator.</summary>
        [Fact]
        public void TwoNewOrdersGetTheNextNumbers() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Orders");
                var numbers = Enumerable.Range(0, 2).Select(i => ((Fentania.Northwind.Documents.Order)WinProgramsTests.SaveNew(application, window, view => {
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer = view.ObjectSpace.CreateObject<Customer>();
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer.Code = "C" + i;
                }).View.CurrentObject).Number).ToList();
                Assert.Equal(new[] { "000001", "000002" }, numbers);
                Assert.Empty(messages);
            }));
        }

        /// <summary>015's Show Operations Panel shows the model's Operations panel, the managed operations, and hides it.</summary>
        [Fact]
        public void ShowOperationsPanelShowsAndHidesTheManagedOperations() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                WinProgramsTests.ToggleOperationsPanel(application, window);
                Assert.Empty(messages);
            }));
        }

        /// <summary>073's order report is stored at the first update; Show Report on it lists the orders.</summary>
        [Fact]
        public void TheOrderReportPreviewListsTheOrders() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var order = objectSpace.CreateObject<Fentania.Northwind.Documents.Order>();
                    order.Number = "N1";
                    order.Freight = 12.5m;
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Reports/ReportData");
                var report = Assert.Single(list.CollectionSource.List.Cast<DevExpress.Persistent.BaseImpl.ReportData>());
                Assert.Equal("Orders", report.ReportName);
                list.Editor.FocusedObject = report;
                Action<SimpleAction>(window, "ExecuteReport").DoExecute();
                var grid = Application.OpenForms.Cast<Form>().Single(f => f.Name == "ReportPreview").Controls.OfType<DataGridView>().Single();
                var row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("N1", row.Cells["Number"].Value);
                Assert.Equal(12.5m.ToString(), row.Cells["Freight"].Value);
                Assert.Empty(messages);
            }));
        }

        /// <summary>The workplace chooser offers the workplaces in a drop-down (094's editor, named in its model); the chosen
        /// one opens, and the Workplace action of the File menu switches to the other.</summary>
        [Fact]
        public void TheChosenWorkplaceOpensAndTheWorkplaceActionSwitches() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                Assert.Equal("Users", WorkplaceManager.Instance.CurrentWorkplace.RoleName);
                WinProgramsTests.SwitchWorkplace(window, "Administrator");
                Assert.Equal("Administrator", WorkplaceManager.Instance.CurrentWorkplace.RoleName);
                Assert.NotSame(window, application.MainWindow);
                Assert.Empty(messages);
            }, choose: chooser => WinProgramsTests.ChooseWorkplace(chooser, "Users")));
        }

        /// <summary>A wrong password is refused with the logon's message; the logon window stays until cancelled.</summary>
        [Fact]
        public void AWrongPasswordIsRefused() {
            var application = SetUp();
            Assert.False(WinProgramsTests.Run(application, window => { }, null, "wrong"));
            Assert.False(application.IsLoggedOn);
            Assert.Equal("Login failed for '" + WindowsIdentity.GetCurrent().Name + "'. Make sure your user name and password are correct.", Assert.Single(messages));
        }

        /// <summary>A new order's Required Date given by ticking its box (a click there changes no date) is saved.</summary>
        [Fact]
        public void ARequiredDateGivenByTickingItsBoxIsSaved() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Orders");
                var order = (Fentania.Northwind.Documents.Order)WinProgramsTests.SaveNew(application, window, view => {
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer = view.ObjectSpace.CreateObject<Customer>();
                    ((Fentania.Northwind.Documents.Order)view.CurrentObject).Customer.Code = "C";
                    var picker = (DateTimePicker)Editor(view, "RequiredDate");
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, picker.Height / 2, 0) });
                    Assert.True(picker.Checked);
                }).View.CurrentObject;
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal(DateTime.Today, objectSpace.GetObject(order).RequiredDate.Date);
                Assert.Empty(messages);
            }));
        }

        /// <summary>A new category saved with its dynamic properties, which the main window's list then shows (making a
        /// properties panel object of its own for them): what is typed in the window's properties panel is stored at the
        /// next Save.</summary>
        [Fact]
        public void ValuesTypedInANewCategorysPropertiesPanelAfterItsFirstSaveAreStored() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                OpenArmItem(window, "Northwind/Classifiers/Categories");
                var detail = WinProgramsTests.SaveNew(application, window, view => {
                    Editor(view, "Code").Text = "S12";
                    ((Category)view.CurrentObject).AddProperty("heat12", typeof(int));
                    ((Category)view.CurrentObject).AddProperty("aroma12", typeof(string));
                });
                // The main window's list draws the saved category.
                Application.DoEvents();
                var grid = (DevExpress.XtraVerticalGrid.VGridControl)((DetailView)detail.View).GetItems<Fentania.BC.Win.Editors.DynamicPropertiesEditor>().Single().Control;
                foreach (var row in grid.Rows.SelectMany(r => r.ChildRows).ToList())
                    grid.SetCellValue(row, 0, row.Properties.FieldName == "heat12" ? "9" : "cumin12");
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal(new object[] { "cumin12", 9 }, objectSpace.FindObject<Category>(CriteriaOperator.Parse("Code = 'S12'")).DynamicProperties.OrderBy(p => p.Name).Select(p => p.Value));
                Assert.Empty(messages);
            }));
        }

        /// <summary>The Orders list under the categories panel (its first customer chosen) draws its first row selected once the
        /// panel has narrowed it; that order is the list's current object, so ListViewShowObject opens it without a click.</summary>
        [Fact]
        public void TheOrderDrawnSelectedUnderTheCategoriesPanelIsTheCurrentObject() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    foreach (var code in new[] { "Kite18", "Lark18" }) {
                        var customer = objectSpace.CreateObject<Customer>();
                        customer.Code = code;
                        for (int i = 0; i < 2; i++) objectSpace.CreateObject<Fentania.Northwind.Documents.Order>().Customer = customer;
                    }
                    objectSpace.CommitChanges();
                }
                var list = OpenArmItem(window, "Northwind/Orders");
                for (int i = 0; i < Programs.BusyMachineWait / 50 && list.CollectionSource.List.Count != 2; i++) {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)list.Editor).GridView;
                Assert.Equal(new[] { 0 }, grid.GetSelectedRows());
                Assert.Same(grid.GetRow(0), list.CurrentObject);
                Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
                Assert.Equal(((Fentania.Northwind.Documents.Order)grid.GetRow(0)).Oid, ((Fentania.Northwind.Documents.Order)application.ShowViewStrategy.Windows.Last().View.CurrentObject).Oid);
                Assert.Empty(messages);
            }));
        }

        /// <summary>An order line's Product Thyme20 ▸ its pick list (043's lookup sets the list's current object to the value):
        /// the grid opens with Thyme20's row focused and drawn selected, not the first row (Ginger20), and PickObjects with no
        /// click keeps Thyme20, which the order's Save stores.</summary>
        [Fact]
        public void ALinesProductPickListOpensOnTheProductAndPickObjectsKeepsIt() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    foreach (var name in new[] { "Ginger20", "Sage20" }) objectSpace.CreateObject<Product>().Name = name;
                    var thyme = objectSpace.CreateObject<Product>();
                    thyme.Name = "Thyme20";
                    var order = objectSpace.CreateObject<Fentania.Northwind.Documents.Order>();
                    order.Customer = objectSpace.CreateObject<Customer>();
                    order.Customer.Code = "C20";
                    objectSpace.CreateObject<Fentania.Northwind.Documents.OrderDetails>().Order = order;
                    order.OrderDetails.Single().Product = thyme;
                    objectSpace.CommitChanges();
                }
                var detail = OpenTheOrder(application, window);
                var lines = ((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
                lines.ListView.Editor.FocusedObject = Assert.Single(lines.ListView.CollectionSource.List);
                Action<SimpleAction>(lines.Frame, "ListViewShowObject").DoExecute();
                var line = application.ShowViewStrategy.Windows.Last();
                var pick = OpenPickList(application, (DetailView)line.View, "Product");
                var grid = ((DevExpress.ExpressApp.Win.Editors.GridListEditor)((ListView)pick.View).Editor).GridView;
                Assert.Equal("Ginger20", ((Product)grid.GetRow(0)).Name);
                Assert.Equal("Thyme20", ((Product)grid.GetRow(grid.FocusedRowHandle)).Name);
                Assert.Equal(new[] { grid.FocusedRowHandle }, grid.GetSelectedRows());
                pick.GetController<Fentania.Editors.Win.PickObjectsViewController>().PickObjectsAction.DoExecute();
                Assert.Equal("Thyme20", ((Fentania.Northwind.Documents.OrderDetails)line.View.CurrentObject).Product.Name);
                Click(line, "Save");
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal("Thyme20", objectSpace.GetObjects<Fentania.Northwind.Documents.OrderDetails>().Single().Product.Name);
                Assert.Empty(messages);
            }));
        }

        /// <summary>An order's Employee Ned22 two levels down (Hal22 ▸ Max22 ▸ Ned22) ▸ its pick list, a tree: it opens with
        /// Hal22 and Max22 expanded and Ned22's node focused and selected, and PickObjects with no click keeps Ned22, which the
        /// order's Save stores.</summary>
        [Fact]
        public void AnOrdersEmployeePickListOpensOnANodeBelowTheTopAndPickObjectsKeepsIt() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    Employee parent = null;
                    foreach (var name in new[] { "Hal22", "Max22", "Ned22" }) {
                        var employee = objectSpace.CreateObject<Employee>();
                        employee.FirstName = name;
                        employee.Parent = parent;
                        parent = employee;
                    }
                    var order = objectSpace.CreateObject<Fentania.Northwind.Documents.Order>();
                    order.Customer = objectSpace.CreateObject<Customer>();
                    order.Customer.Code = "C22";
                    order.Employee = parent;
                    objectSpace.CommitChanges();
                }
                var detail = OpenTheOrder(application, window);
                var pick = OpenPickList(application, (DetailView)detail.View, "Employee");
                var tree = ((DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)((ListView)pick.View).Editor).TreeList;
                var node = Assert.IsType<DevExpress.ExpressApp.TreeListEditors.Win.ObjectTreeListNode>(tree.FocusedNode);
                Assert.Equal("Ned22", ((Employee)node.Object).FirstName);
                Assert.Same(node, Assert.Single(tree.Selection));
                Assert.True(node.ParentNode.Expanded && node.ParentNode.ParentNode.Expanded);
                pick.GetController<Fentania.Editors.Win.PickObjectsViewController>().PickObjectsAction.DoExecute();
                Assert.Equal("Ned22", ((Fentania.Northwind.Documents.Order)detail.View.CurrentObject).Employee.FirstName);
                Click(detail, "Save");
                using (var objectSpace = application.CreateObjectSpace())
                    Assert.Equal("Ned22", objectSpace.GetObjects<Fentania.Northwind.Documents.Order>().Single().Employee.FirstName);
                Assert.Empty(messages);
            }));
        }

        /// <summary>Order ▸ its line L22a's window (which works in the order's object space) ▸ New ▸ OrderDetails ▸ L22v ▸
        /// Save stores the new line alone: the order's Comments o22u, changed and not saved, are stored only by the order's Save.</summary>
        [Fact]
        public void NewInALinesWindowStoresTheNewLineAloneAndNotTheOrdersUnsavedEdits() {
            var application = SetUp();
            Assert.True(WinProgramsTests.Run(application, window => {
                using (var objectSpace = application.CreateObjectSpace()) {
                    var order = objectSpace.CreateObject<Fentania.Northwind.Documents.Order>();
                    order.Customer = objectSpace.CreateObject<Customer>();
                    order.Customer.Code = "C22";
                    objectSpace.CreateObject<Fentania.Northwind.Documents.OrderDetails>().Order = order;
                    order.OrderDetails.Single().Note = "L22a";
                    objectSpace.CommitChanges();
                }
                var detail = OpenTheOrder(application, window);
                Editor((DetailView)detail.View, "Comments").Text = "o22u";
                var lines = ((DetailView)detail.View).GetItems<ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
                lines.ListView.Editor.FocusedObject = Assert.Single(lines.ListView.CollectionSource.List);
                Action<SimpleAction>(lines.Frame, "ListViewShowObject").DoExecute();
                var line = application.ShowViewStrategy.Windows.Last();
                Click(line, "New", "OrderDetails");
                var added = application.ShowViewStrategy.Windows.Last();
                Editor((DetailView)added.View, "Note").Text = "L22v";
                Click(added, "Save");
                Func<Fentania.Northwind.Documents.Order> stored = () => application.CreateObjectSpace().GetObjects<Fentania.Northwind.Documents.Order>().Single();
                Assert.Contains("L22v", application.CreateObjectSpace().GetObjects<Fentania.Northwind.Documents.OrderDetails>().Select(d => d.Note));
                Assert.Null(stored().Comments);
                Click(detail, "Save");
                Assert.Equal("o22u", stored().Comments);
                Assert.Empty(messages);
            }));
        }

        // The Orders list's single order opened in its window (the Categories panel off).
        private static Window OpenTheOrder(NorthwindApplication application, Window window) {
            var list = OpenArmItem(window, "Northwind/Orders");
            Application.DoEvents();
            Action<Fentania.Actions.CheckAction>(window, "ShowCategories").Checked = false;
            list.Editor.FocusedObject = Assert.Single(list.CollectionSource.List);
            Action<SimpleAction>(window, "ListViewShowObject").DoExecute();
            return application.ShowViewStrategy.Windows.Last();
        }

        // A lookup's pick list, opened by its Close button as F3 opens it.
        private static Window OpenPickList(NorthwindApplication application, DetailView view, string property) {
            var edit = (DevExpress.XtraEditors.ButtonEdit)Editor(view, property);
            edit.PerformClick(edit.Properties.Buttons.Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
            var pick = application.ShowViewStrategy.Windows.Last();
            Application.DoEvents();
            return pick;
        }
    }
}
