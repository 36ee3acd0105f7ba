/*
 * Integration tests for the Northwind DC application's business logic: order numbering, choosing
 * products, order totals, freight changes, a reversible tax operation, validation rules and new
 * users. Each test sets up a full Windows Forms application over its own store, logs on, seeds
 * data through object spaces and then works through the same controllers, actions and dialogs a
 * user would. Small helpers open views in windows, find and run operations from the operations
 * tree, confirm the latest dialog, read its message and wait for a managed operation's record.
 * Dialogs are always taken as the last window of the show strategy, so each step must read or
 * confirm its dialog before the next one opens.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using Fentania.BC.BusinessOperations.TreeList;
using Fentania.ManagedOperations;
using System.Threading;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Controllers;
using Fentania.BC.Model;
using Fentania.BC.Numerators.Model;
using Fentania.Model;
using Fentania.Utils;
using Fentania.Northwind.DC;
using Fentania.Northwind.DC.BusinessOperations;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;
using Fentania.Northwind.DC.Security;
using Fentania.Security;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so every test runs
    /// against a newly built application.
    /// </summary>
    public class NorthwindDCTests : IDisposable {
        /// <summary>The domain components these tests register (063's Currency among them) would stay in the
        /// process-wide types info and clash with another application's entities of the same name.</summary>
        public void Dispose() {
            XafTypesInfo.HardReset();
        }

        /// <summary>As 048 sets up DCNorthwindWindowsFormsApplication: its modules (those in the build), role security over
        /// the Northwind DC user and role with directory logon creating the user, a secured object space provider, and
        /// an update of an out-of-date store; then the running account logs on.</summary>
        static WinApplication SetUp(string name) {
            // The store and the BC project file are deleted first so every test starts empty;
            // File.Delete does nothing when a file is missing.
            var file = Path.Combine(Folder, name + ".xml");
            File.Delete(file);
            File.Delete(Path.Combine(Folder, name + ".MainProject.xafml"));
            var authentication = new FentaniaAuthentication();
            // The running Windows account is created as a user at its first directory logon, so no
            // user is seeded.
            authentication.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            authentication.AuthenticationActiveDirectory.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            authentication.AuthenticationStandard.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            authentication.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            var security = new SecurityStrategyComplex { Authentication = authentication, RoleType = typeof(IDCInheritedRole), UserType = typeof(IDCInheritedUser) };
            var application = new WinApplication { ApplicationName = "Fentania.Northwind.DC" };
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SecurityModule { UserType = typeof(IDCInheritedUser) });
            application.Modules.Add(new DevExpress.ExpressApp.Validation.ValidationModule());
            application.Modules.Add(new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new Fentania.BC.Model.FentaniaBCModelModule());
            application.Modules.Add(new Fentania.BC.Numerators.FentaniaBCNumeratorsModule());
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new Fentania.Arms.FentaniaArmsModule());
            application.Modules.Add(new DevExpress.ExpressApp.CloneObject.CloneObjectModule());
            application.Modules.Add(new Fentania.ManagedOperations.FentaniaManagedOperationsModule());
            application.Modules.Add(new Fentania.BC.FentaniaBCModule());
            application.Modules.Add(new Fentania.BC.Versioning.FentaniaBCVersioningModule());
            application.Modules.Add(new Fentania.Editors.FentaniaEditorsModule());
            application.Modules.Add(new Fentania.Filters.FentaniaFiltersModule());
            application.Modules.Add(new Fentania.Workplace.FentaniaWorkplaceModule());
            application.Modules.Add(new FentaniaBusinessOperationsModule());
            application.Modules.Add(new NorthwindDCModule());
            // Unlike the reports tests' SetUp, this one adds the Windows Forms system and Fentania
            // Win modules, and the reports module keeps its default report data type.
            application.Modules.Add(new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule());
            application.Modules.Add(new Fentania.Win.FentaniaWinModule());
            application.Modules.Add(new Fentania.DockPanels.FentaniaDockPanelsModule());
            application.Modules.Add(new FentaniaNorthwindDCBusinessOperationsModule());
            application.Modules.Add(new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule());
            application.Modules.Add(new Fentania.Reports.FentaniaReportsModule());
            application.Modules.Add(new Fentania.Reports.File.FentaniaReportsFileModule());
            application.Modules.Add(new DevExpress.ExpressApp.Reports.ReportsModule());
            application.Modules.Add(new Fentania.Reports.Excel.FentaniaReportsExcelModule());
            application.Modules.Add(new Fentania.Reports.Xaf.FentaniaReportsXafModule());
            application.Modules.Add(new Fentania.Excel.Template.FentaniaExcelTemplateModule());
            application.Modules.Add(new Fentania.Reports.Arm.FentaniaReportsArmModule());
            application.Security = security;
            // Every object space goes through the security strategy set above, with the connection
            // Setup supplies.
            application.CreateCustomObjectSpaceProvider += (sender, e) => e.ObjectSpaceProvider = new SecuredObjectSpaceProvider(security, e.ConnectionString, e.Connection);
            // Handled marks a new or outdated store as updated, so Setup carries on without
            // prompting.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // The BC project is one per process; each test's application loads its own before the modules use it.
            application.SetupComplete += (sender, e) => SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(Folder, name + ".MainProject.xafml"), application);
            // Setup raises SetupComplete, which loads this test's project, before it returns.
            application.Setup(name, "Data Source=" + file);
            ((FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters).AuthenticationType = AuthenticationTypes.ActiveDirectory;
            application.Logon(null);
            return application;
        }

        /// <summary>
        /// Stores and project files are named after each test inside the temp folder.
        /// </summary>
        static readonly string Folder = Path.GetTempPath();

        /// <summary>
        /// The name follows the code, so customer A is named Customer A, which the numbering test
        /// checks.
        /// </summary>
        static Customer AddCustomer(IObjectSpace objectSpace, string code) {
            var customer = objectSpace.CreateObject<Customer>();
            customer.Code = code;
            customer.Name = "Customer " + code;
            return customer;
        }

        /// <summary>An order of the customer with lines of (quantity, unit price, discount).</summary>
        static Order AddOrder(IObjectSpace objectSpace, Customer customer, decimal freight, params object[][] lines) {
            // Nothing is committed here; the caller commits through the object space it passed in.
            var order = objectSpace.CreateObject<Order>();
            order.Customer = customer;
            order.Name = "Order";
            order.Freight = freight;
            // The required date is set inside 1997, so the list total, which counts orders
            // required from 1996 on, accepts the order unless a test moves the date.
            order.RequiredDate = new DateTime(1997, 5, 1);
            // Each line is an object array of decimal quantity, decimal unit price and float
            // discount; any other boxed type fails the unboxing casts below.
            foreach (var line in lines) {
                var details = objectSpace.CreateObject<OrderDetails>();
                details.Quantity = (decimal)line[0];
                details.UnitPrice = (decimal)line[1];
                // Discount is a fraction of the line: 0.1f takes 10 percent off, as the total
                // test's numbers show.
                details.Discount = (float)line[2];
                order.OrderDetails.Add(details);
            }
            return order;
        }

        static Window Show(XafApplication application, View view) {
            // Controllers are read from the returned window, whose frame shows the view given.
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(view);
            return window;
        }

        static string Shown(XafApplication application) {
            // The latest window is taken as the message dialog; the cast fails when its current
            // object is not a MessageObject.
            return ((MessageObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject).Text;
        }

        static void Accept(XafApplication application) {
            // Confirms the latest window, the dialog just opened, through its DialogController.
            application.ShowViewStrategy.Windows.Last().GetController<DialogController>().AcceptAction.DoExecute();
        }

        /// <summary>Runs the operation's method from the operations list, as its Execute action does; hands on the
        /// operation when it starts.</summary>
        static void Run(XafApplication application, Type operation, Action<IBusinessOperation> started = null) {
            // Opens the operations tree as the operations list shows it, in an object space of its
            // own.
            var window = Show(application, application.CreateListView(application.CreateObjectSpace(), typeof(TreeListBusinessOperations), true));
            var nodes = ((ListView)window.View).CollectionSource.List.Cast<TreeListBusinessOperations>().ToList();
            // The loop appends each node's children while it walks and reads Count again on every
            // pass, so it reaches every level of the tree, breadth first.
            for (int i = 0; i < nodes.Count; i++) nodes.AddRange(nodes[i].Content);
            ((ListView)window.View).SetSelectedObjects(new[] { nodes.First(n => n.Data != null && n.Data.Model.Type == operation && n.Data.Method == BusinessOperationMethod.Execute) });
            var controller = window.GetController<BOExecViewController>();
            // Subscribing before the action runs lets the caller capture the operation instance as
            // it starts.
            if (started != null) controller.BOEvents[operation].BusinessOperationExecuting += (sender, e) => started(e.BusinessOperation);
            ((SimpleAction)controller.Actions["Execute"]).DoExecute();
        }

        /// <summary>The record of a business operation's managed process, once it has finished.</summary>
        static ManagedOperationStorage Record(IBusinessOperation operation) {
            // Only managed operations have a process, so the casts fail for any other operation.
            var process = (ManagedOperation)((IBusinessOperationManaged)operation).Process;
            // Waits at most Programs.BusyMachineWait for the process to be finalized; on timeout
            // the assert fails the test.
            Assert.True(SpinWait.SpinUntil(() => process.IsFinalized, Programs.BusyMachineWait));
            // The record is kept in the local in-memory store of managed operations and found by
            // the process's storage id.
            return ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData).GetObjectByKey<ManagedOperationStorage>(process.OperationStorageId);
        }

        static decimal[] Freights(XafApplication application) {
            // Freights in a fixed order, by customer code and then required date, so tests can
            // compare a plain array.
            return application.CreateObjectSpace().GetObjects<Order>().OrderBy(o => o.Customer.Code).ThenBy(o => o.RequiredDate).Select(o => o.Freight).ToArray();
        }

        [Fact]
        public void AnOrderIsNumberedWhenSavedInItsView() {
            var application = SetUp("northwind-dc-numbering");
            // A numerator and its link to Order.Number are added to the model at run time;
            // reloading the project afterwards makes them take effect.
            var numerator = application.Model.Fentania().BC().Numerators().Numerators.AddNode<IModelNumerator>("Orders");
            // The template pads the index to six digits, so index 1 becomes 000001.
            numerator.Template = "{0:<INDEX>,000000}";
            var link = ((IModelClassNumeratorsNode)application.Model.BOModel.GetClass(typeof(Order))).Numerators.AddNode<IModelNumeratorLink>("Number");
            link.Property = link.StringWritableMembers.Single(m => m.Name == "Number");
            link.Numerator = numerator;
            SafeThreadProjectLoader.Instance.LoadProject();

            foreach (var code in new[] { "A", "B" }) {
                var objectSpace = application.CreateObjectSpace();
                var order = AddOrder(objectSpace, AddCustomer(objectSpace, code), 10m, new object[] { 2m, 5m, 0f });
                // Each order is shown in its detail view before saving, and still has no number
                // until it is committed.
                Show(application, application.CreateDetailView(objectSpace, order));
                Assert.Null(order.Number);
                objectSpace.CommitChanges();
            }
            var orders = application.CreateObjectSpace().GetObjects<Order>().OrderBy(o => o.Number).ToList();
            // Each save takes the next index: the two orders become 000001 and 000002, with
            // RealIndex 1 and 2.
            Assert.Equal(new[] { "000001", "000002" }, orders.Select(o => o.Number));
            Assert.Equal(new long[] { 1, 2 }, orders.Select(o => o.RealIndex));
            Assert.Equal(new[] { "Customer A", "Customer B" }, orders.Select(o => o.Customer.Name));
            // A newly added line starts in state Registrating.
            Assert.Equal(OrderState.Registrating, orders[0].OrderDetails.Single().DetailsState);
        }

        /// <summary>Choice Products is offered on an order's lines and adds a line per chosen product at its price.</summary>
        [Fact]
        public void ChoiceProductsOnAnOrdersLinesAddsALinePerChosenProduct() {
            var application = SetUp("northwind-dc-choice");
            var objectSpace = application.CreateObjectSpace();
            var chai = objectSpace.CreateObject<Product>();
            chai.Code = "P1";
            chai.UnitPrice = 18m;
            var chang = objectSpace.CreateObject<Product>();
            chang.Code = "P2";
            chang.UnitPrice = 19m;
            var order = AddOrder(objectSpace, AddCustomer(objectSpace, "A"), 10m);
            objectSpace.CommitChanges();
            var detailView = application.CreateDetailView(objectSpace, order);
            Show(application, detailView);
            // Creating the controls builds the nested lines editor and its frame, whose
            // controllers hold the choice action.
            detailView.CreateControls();
            var lines = detailView.GetItems<DevExpress.ExpressApp.Editors.ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
            var choice = (PopupWindowShowAction)lines.Frame.GetController<Fentania.Northwind.DC.Controllers.ChoicePoductsViewController>().Actions["FillOrdersDetailsFromProducts"];
            Assert.True(choice.Active, "Choice Products is not offered on the order's lines");
            // The popup list opens as the latest window.
            choice.ShowPopupWindow();
            var popup = application.ShowViewStrategy.Windows.Last();
            ((ListView)popup.View).SetSelectedObjects(new[] { popup.View.ObjectSpace.GetObject(chai), popup.View.ObjectSpace.GetObject(chang) });
            Accept(application);
            // One line was added per chosen product, at that product's unit price of 18 and 19.
            Assert.Equal(new[] { 18m, 19m }, order.OrderDetails.Select(d => d.UnitPrice).OrderBy(p => p));
        }

        [Fact]
        public void CalcOrderTotalShowsTheOrdersTotalWithoutOrWithDiscount() {
            var application = SetUp("northwind-dc-total");
            var objectSpace = application.CreateObjectSpace();
            // Freight 10 with two lines: 2 × 5 at 10 percent off and 1 × 3 at 50 percent off; the
            // number is set so the message can be checked.
            var order = AddOrder(objectSpace, AddCustomer(objectSpace, "A"), 10m, new object[] { 2m, 5m, 0.1f }, new object[] { 1m, 3m, 0.5f });
            order.Number = "000007";
            objectSpace.CommitChanges();
            var window = Show(application, application.CreateDetailView(objectSpace, order));
            var action = (SingleChoiceAction)window.GetController<BOExecViewController>().Actions["BOExecuteAction"];
            // Items are found by exact caption, the group first and then the operation.
            var item = action.Items.Single(i => i.Caption == "Заказы").Items.Single(i => i.Caption == "Стоимость заказа (одиночная)");

            action.DoExecute(item);
            Assert.Contains("Номер заказа: 000007", Shown(application));
            // Without discount the total is 2 × 5 + 1 × 3 + 10 freight = 23.
            Assert.Contains("Общая стоимость заказа: " + 23m, Shown(application));

            var model = BusinessOperationManager.Instance.Model[typeof(CalcOrderTotal).FullName];
            // Switching the operation's default implementation in the model makes the same menu
            // item run CalcWithDiscount.
            model.DefaultImplementation = model.Implemenations.Single(i => i.Type == typeof(CalcWithDiscount));
            action.DoExecute(item);
            // With discount: 2 × 5 × 0.9 + 1 × 3 × 0.5 + 10 = 9 + 1.5 + 10 = 20.5.
            Assert.Contains("Общая стоимость заказа: " + 20.5m, Shown(application));

            // The order numbered 010248 is never totalled: another order is taken in its place.
            var excluded = AddOrder(objectSpace, order.Customer, 5m);
            excluded.Number = "010248";
            objectSpace.CommitChanges();
            // The new window and action are for the excluded order's own detail view.
            window = Show(application, application.CreateDetailView(objectSpace, excluded));
            action = (SingleChoiceAction)window.GetController<BOExecViewController>().Actions["BOExecuteAction"];
            action.DoExecute(action.Items.Single(i => i.Caption == "Заказы").Items.Single(i => i.Caption == "Стоимость заказа (одиночная)"));
            // The message names 000007 although the view shows order 010248.
            Assert.Contains("Номер заказа: 000007", Shown(application));
        }
        [Fact]
        public void CalcOrderTotalListSumsTheSelectedOrdersRequiredFrom1996() {
            var application = SetUp("northwind-dc-total-list");
            var objectSpace = application.CreateObjectSpace();
            var customer = AddCustomer(objectSpace, "A");
            // Three orders of one customer: freight 10 with a line of 2 × 5, freight 1 numbered
            // 000002, and freight 100 required on the last day of 1995.
            AddOrder(objectSpace, customer, 10m, new object[] { 2m, 5m, 0.5f });
            AddOrder(objectSpace, customer, 1m).Number = "000002";
            AddOrder(objectSpace, customer, 100m).RequiredDate = new DateTime(1995, 12, 31);
            objectSpace.CommitChanges();
            var window = Show(application, application.CreateListView(application.CreateObjectSpace(), typeof(Order), true));
            var listView = (ListView)window.View;
            var controller = window.GetController<BOExecViewController>();
            CalcOrderTotalList run = null;
            // The operation instance is captured as it starts, so its results can be read once it
            // completes.
            controller.BOEvents[typeof(CalcOrderTotalList)].BusinessOperationExecuting += (sender, e) => run = (CalcOrderTotalList)e.BusinessOperation;
            var action = (SingleChoiceAction)controller.Actions["BOExecuteAction"];
            var item = action.Items.Single(i => i.Caption == "Стоимость заказов (списковая)");

            // All three orders are selected; the operation itself drops the one required in 1995.
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<Order>().ToList());
            action.DoExecute(item);
            // It runs as a managed operation of the application's store, shown in a progress window.
            Assert.True(SpinWait.SpinUntil(() => application.CreateObjectSpace().GetObjects<ManagedOperationStorage>()
                .Any(m => m.NameProcess == "Стоимость заказов (списковая)" && m.Status == ManagedOperationStatus.Completed), Programs.BusyMachineWait));
            // 21 = 2 × 5 + 10 for the first order plus 1 for the second, the line counted at full
            // price; the dropped order's 100 is not included.
            Assert.Equal(21m, run.Total);
            Assert.Equal(2, run.OrderList.Count);
            // Order lines begin with the order number followed by its required date.
            Assert.Contains(run.OrderList, line => line.StartsWith("# 000002, Required Date"));

            // Orders required before 1996 are dropped; when none is left the run is refused.
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<Order>().Where(o => o.RequiredDate.Year == 1995).ToList());
            action.DoExecute(item);
            Assert.Contains("вычислять почему-то запрещено", Shown(application));
        }

        [Fact]
        public void ChangeFreightRaisesTheFreightOfTheChosenCustomersOrders() {
            var application = SetUp("northwind-dc-freight");
            var objectSpace = application.CreateObjectSpace();
            var a = AddCustomer(objectSpace, "A");
            var b = AddCustomer(objectSpace, "B");
            AddOrder(objectSpace, a, 100m);
            AddOrder(objectSpace, a, 200m).RequiredDate = new DateTime(1998, 1, 1);
            AddOrder(objectSpace, b, 100m);
            objectSpace.CommitChanges();

            IBusinessOperation run = null;
            // Run leaves the operation's parameter form as the latest window.
            Run(application, typeof(ChangeFreight), op => run = op);
            var parameters = (BODynamicPropertiesObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject;
            // Customer and percent are entered through the form's dynamic properties.
            parameters.DpoProperties["Customer"].Value = a;
            parameters.DpoProperties["Percent"].Value = 15d;
            Accept(application);
            Assert.Equal(ManagedOperationStatus.Completed, Record(run).Status);
            // Customer A's orders rise 15 percent, 100 to 115 and 200 to 230, while customer B's
            // 100 is untouched.
            Assert.Equal(new[] { 115m, 230m, 100m }, Freights(application));

            // Without a customer the operation fails before it changes any order.
            Run(application, typeof(ChangeFreight), op => run = op);
            ((BODynamicPropertiesObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject).DpoProperties["Percent"].Value = 15d;
            // The same form is accepted with Percent set but no Customer.
            Accept(application);
            // The run ends as CompletedWithErrors, and the freights stay as they were.
            Assert.Equal(ManagedOperationStatus.CompletedWithErrors, Record(run).Status);
            Assert.Equal(new[] { 115m, 230m, 100m }, Freights(application));
        }

        [Fact]
        public void ChangeFreightWithASavedParameterSetOrOnTheSelectedOrders() {
            var application = SetUp("northwind-dc-freight-sets");
            var objectSpace = application.CreateObjectSpace();
            var a = AddCustomer(objectSpace, "A");
            AddOrder(objectSpace, a, 100m).Number = "000001";
            AddOrder(objectSpace, AddCustomer(objectSpace, "B"), 100m).Number = "000002";
            var set = objectSpace.CreateObject<IChangeFreightParams>();
            set.Customer = a;
            // A saved parameter set for customer A at minus 50 percent, committed so the form can
            // pick it.
            set.Percent = -50;
            objectSpace.CommitChanges();

            // A saved set of parameters is chosen in the operation's form.
            IBusinessOperation run = null;
            Run(application, typeof(ChangeFreightWithPersistentParams), op => run = op);
            ((BODynamicPropertiesObject)application.ShowViewStrategy.Windows.Last().View.CurrentObject).DpoProperties["Params"].Value = set;
            Accept(application);
            Assert.Equal(ManagedOperationStatus.Completed, Record(run).Status);
            // Customer A's 100 halves to 50, and customer B's stays at 100.
            Assert.Equal(new[] { 50m, 100m }, Freights(application));

            // On the selected orders (registered at SetupComplete): the percent is asked in the module's own dialog.
            var window = Show(application, application.CreateListView(application.CreateObjectSpace(), typeof(Order), true));
            var listView = (ListView)window.View;
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<Order>().ToList());
            var action = (SingleChoiceAction)window.GetController<BOExecViewController>().Actions["BOExecuteAction"];
            var item = action.Items.Single(i => i.Caption == "Изменение стоимости фрахта");
            // Enabled while no selected order is numbered 010248.
            Assert.True(item.Enabled.ResultValue);
            action.DoExecute(item);
            var dialog = application.ShowViewStrategy.Windows.Last().View;
            // The module's own dialog opens instead of the standard parameter form.
            Assert.StartsWith("Кастомный интерфейс ввода параметров", dialog.Caption);
            ((BODynamicPropertiesObject)dialog.CurrentObject).DpoProperties["Percent"].Value = 10d;
            Accept(application);
            // Both selected orders rise 10 percent: 50 to 55 and 100 to 110.
            Assert.Equal(new[] { 55m, 110m }, Freights(application));
            // The result message lists each order with its freight before the change.
            Assert.Contains("Заказ # 000002. Предыдущая стоимость фрахта 100", Shown(application));

            // Not offered while the order numbered 010248 is among the selected ones.
            var objects = window.View.ObjectSpace;
            // The number is changed in the list's own object space, so the listed order itself now
            // holds 010248.
            objects.GetObjects<Order>().First().Number = "010248";
            objects.CommitChanges();
            // Selecting again makes the item's enabled state be worked out anew.
            listView.SetSelectedObjects(listView.CollectionSource.List.Cast<Order>().ToList());
            Assert.False(action.Items.Single(i => i.Caption == "Изменение стоимости фрахта").Enabled.ResultValue);
        }

        [Fact]
        public void ReversibleOperationAddsTheRealtyTaxOnceAndRollsItBack() {
            var application = SetUp("northwind-dc-tax");
            var operation = BusinessOperationBase.CreateInstance(typeof(ReversibleOperation).FullName);
            operation.Execute();
            // A second Execute still leaves a single tax, so it does not add the tax again while
            // one exists.
            operation.Execute();
            var tax = application.CreateObjectSpace().GetObjects<Tax>().Single();
            Assert.Equal(ReversibleOperation.TaxCode, tax.Code);
            Assert.Equal("Налог на недвижимость", tax.Name);
            // Rollback removes the tax Execute added.
            operation.Rollback();
            Assert.Empty(application.CreateObjectSpace().GetObjects<Tax>());
        }

        [Fact]
        public void AClassifierCodeMustBeUniqueWithinItsClassifier() {
            var application = SetUp("northwind-dc-codes");
            var rules = ((IModelApplicationValidation)application.Model).Validation.Rules;
            // The uniqueness rule is in the model under this id.
            Assert.Contains(rules, r => ((ModelNode)r).Id == "Category Code is unique");
            var objectSpace = application.CreateObjectSpace();
            // A committed category with code USD, which the checks in a second object space below
            // run against.
            objectSpace.CreateObject<Category>().Code = "USD";
            objectSpace.CommitChanges();

            var other = application.CreateObjectSpace();
            var tax = other.CreateObject<Tax>();
            tax.Code = "USD";
            // A tax with the same code passes, so codes are compared only within the same
            // classifier type.
            Validator.RuleSet.Validate(other, tax, "Save");
            var currency = other.CreateObject<Category>();
            currency.Code = "USD";
            // A second category with USD fails against the stored one.
            var e = Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(other, currency, "Save"));
            Assert.Contains("The object 'Category' exists with the same property 'Code' value", e.Message);
            currency.Code = "EUR";
            // With a different code the same category passes.
            Validator.RuleSet.Validate(other, currency, "Save");
        }
        /// <summary>A new user gets the default department, made anew when none is named so; neither is stored before the
        /// user is saved.</summary>
        [Fact]
        public void ANewUserAndItsDefaultDepartmentAreStoredWhenTheUserIsSaved() {
            var application = SetUp("northwind-dc-user");
            var objectSpace = application.CreateObjectSpace();
            // The default department is renamed, so afterwards no department bears the default
            // name.
            objectSpace.FindObject<Department>(CriteriaOperator.Parse("Name = ?", "Департамент по умолчанию")).Name = "Head office";
            objectSpace.CommitChanges();
            int users = application.CreateObjectSpace().GetObjects<IDCInheritedUser>().Count;
            var user = objectSpace.CreateObject<IDCInheritedUser>();
            // Creating the user made a new department with the default name.
            Assert.Equal("Департамент по умолчанию", user.Department.Name);
            // The user count is unchanged: nothing is stored before the commit.
            Assert.Equal(users, application.CreateObjectSpace().GetObjects<IDCInheritedUser>().Count);
            user.UserName = "ann";
            objectSpace.CommitChanges();
            // After saving, the stored user refers to a department with the default name.
            Assert.Equal("Департамент по умолчанию", application.CreateObjectSpace().GetObjects<IDCInheritedUser>().Single(u => u.UserName == "ann").Department.Name);
        }
        [Fact]
        public void OrdersAndClassifiersRefuseWhatTheirRulesForbid() {
            var application = SetUp("northwind-dc-rules");
            var objectSpace = application.CreateObjectSpace();
            // An order with no customer, which the required-customer rule refuses.
            var order = AddOrder(objectSpace, null, 1m);
            // The rule of the interface, which the class made for it copies, is checked once.
            Assert.Single(Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(objectSpace, order, "Save")).Message.Split('\n'), l => l.Trim() == "Не заполнено поле Заказчик");

            // A department may not become a subdepartment of itself.
            var head = objectSpace.CreateObject<Department>();
            var branch = objectSpace.CreateObject<Department>();
            branch.MainParent = head;
            // Branch already has head as its parent, so checking branch as a value for head
            // throws, while checking head for branch passes.
            Assert.Equal("Can't to use the same object as parent", Assert.Throws<ValidationException>(() => head.CheckCorrectValue(branch)).Message);
            branch.CheckCorrectValue(head);

            // An employee with subordinates is not deleted.
            var boss = objectSpace.CreateObject<Employee>();
            var clerk = objectSpace.CreateObject<Employee>();
            clerk.MainParent = boss;
            objectSpace.CommitChanges();
            // Deleting an employee who is another employee's MainParent throws when the change is
            // committed.
            Assert.Throws<ApplicationException>(() => { objectSpace.Delete(boss); objectSpace.CommitChanges(); });
        }
    }
}
