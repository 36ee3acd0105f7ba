using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Validation;
using Fentania.BC.Numerators;
using Fentania.BC.Settings;
using Fentania.Northwind;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.Documents;
using IModelNorthwindSettings = Fentania.Northwind.Model.IModelNorthwindSettings;
using Fentania.Northwind.Reports;
using Fentania.Northwind.Reports.DataSourceObjects;
using Fentania.Northwind.Reports.Parameters;
using Fentania.Northwind.Security;
using Fentania.Security;
using Xunit;

namespace Fentania.Tests {
    /// <summary>The Northwind business module (025) and its order reports (073) in an application set up as 054.</summary>
    public class NorthwindTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-northwind-" + Guid.NewGuid().ToString("N") + ".xml");

        // 025 makes its accessor only when none is set: one left by another application's logon is cleared first.
        public NorthwindTests() {
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
        }
        public void Dispose() {
            if (SettingsAccessor.Instance != null) SettingsAccessor.Instance.Dispose();
            SettingsAccessor.Instance = null;
            File.Delete(file);
        }

        /// <summary>As 054 sets it up (its modules that are in the build; InheritedUser as the user type), with
        /// role-based security; the store is updated, then "ann" of department "D1" (role "Users") logs on.</summary>
        WinApplication Start() {
            var application = new WinApplication();
            foreach (var module in new ModuleBase[] { new DevExpress.ExpressApp.SystemModule.SystemModule(), new SecurityModule { UserType = typeof(InheritedUser) },
                new ValidationModule(), new DevExpress.ExpressApp.CloneObject.CloneObjectModule(), new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule(),
                new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule(), new DevExpress.ExpressApp.Reports.ReportsModule { ReportDataType = typeof(DevExpress.Persistent.BaseImpl.ReportData) },
                new FentaniaModule(), new FentaniaSecurityModule(), new Fentania.Arms.FentaniaArmsModule(), new Fentania.ManagedOperations.FentaniaManagedOperationsModule(),
                new Fentania.BC.Model.FentaniaBCModelModule(), new FentaniaBCNumeratorsModule(), new Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule(),
                new Fentania.Editors.FentaniaEditorsModule(), new Fentania.BC.FentaniaBCModule(), new Fentania.BC.Xpo.FentaniaBCXpoModule(), new Fentania.Reports.FentaniaReportsModule(),
                new Fentania.Workplace.FentaniaWorkplaceModule(), new Fentania.DockPanels.FentaniaDockPanelsModule(), new Fentania.Filters.FentaniaFiltersModule(),
                new FentaniaBCSettingsModule(), new Fentania.Olap.FentaniaOlapModule(), new NorthwindModule(), new FentaniaNorthwindReportsModule() })
                application.Modules.Add(module);
            application.Security = new SecurityStrategyComplex(typeof(InheritedUser), typeof(InheritedRole), new FentaniaAuthentication());
            application.Setup("Northwind", "Data Source=" + file);
            using (var objectSpace = application.CreateObjectSpace()) {
                var role = objectSpace.CreateObject<InheritedRole>();
                role.Name = "Users";
                role.IsAdministrative = true;
                foreach (var name in new[] { "ann", "bob" }) {
                    var user = objectSpace.CreateObject<InheritedUser>();
                    user.UserName = name;
                    user.SetPassword("secret");
                    user.Roles.Add(role);
                    user.Department = objectSpace.CreateObject<Department>();
                    user.Department.Code = name == "ann" ? "D1" : "D2";
                    user.Department.Name = "Department of " + name;
                }
                objectSpace.CommitChanges();
            }
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "ann";
            parameters.Password = "secret";
            application.Logon(null);
            return application;
        }

        // Opens a new object in its detail view (where the numerators run), fills what its rules require, and saves it.
        static T Save<T>(XafApplication application, Action<IObjectSpace, T> fill = null) {
            var objectSpace = application.CreateObjectSpace();
            var obj = objectSpace.CreateObject<T>();
            application.CreateFrame(TemplateContext.View).SetView(application.CreateDetailView(objectSpace, obj));
            if (fill != null) fill(objectSpace, obj);
            objectSpace.CommitChanges();
            return obj;
        }

        // The object again, in a new object space, shown in its detail view.
        static T Open<T>(XafApplication application, T obj, out IObjectSpace objectSpace) {
            objectSpace = application.CreateObjectSpace();
            var view = application.CreateDetailView(objectSpace, objectSpace.GetObject(obj));
            application.CreateFrame(TemplateContext.View).SetView(view);
            return (T)view.CurrentObject;
        }

        static Fentania.Northwind.Model.Territory TerritorySettings(SettingsValueSlice slice) {
            return SettingsAccessor.Instance.GetRootSettings<IModelNorthwindSettings>(slice).Classifiers.Territory;
        }

        /// <summary>On logon the user reads the settings through his slice under his department's slice: a value set for
        /// the department reaches him (a new territory takes it), not the users of another department; his own value wins.
        /// An order's defaults (employee, shipped date) come from the settings too.</summary>
        [Fact]
        public void TheUserReadsTheSettingsOfHisDepartmentUnlessHeHasHisOwn() {
            var application = Start();
            var ann = Assert.IsType<NorthwindSettingsInheritedUser>(SettingsAccessor.Instance.CurrentSlice);
            var d1 = Assert.IsType<NorthwindSettingsDepartment>(ann.ParentSlice);
            Assert.Equal("D1", d1.SliceObject.Code);
            var d2 = SettingsAccessor.Instance.RootSlice.ChildrenSlices.Cast<NorthwindSettingsDepartment>().Single(d => d.SliceObject.Code == "D2");
            TerritorySettings(d1).Code.Value = "T-D1";
            TerritorySettings(d2).Code.Value = "T-D2";
            Assert.Equal("T-D1", application.CreateObjectSpace().CreateObject<Territory>().Code);
            Assert.Equal("T-D2", TerritorySettings(d2.ChildrenSlices.Single()).Code.Value);
            TerritorySettings(ann).Code.Value = "T-ann";
            Assert.Equal("T-ann", application.CreateObjectSpace().CreateObject<Territory>().Code);

            var objectSpace = application.CreateObjectSpace();
            var employee = objectSpace.CreateObject<Employee>();
            employee.Code = "E1";
            objectSpace.CommitChanges();
            var orderSettings = SettingsAccessor.Instance.GetRootSettings<IModelNorthwindSettings>(d1).Documents.Order;
            orderSettings.Employee.Value = employee;
            orderSettings.ShippedDate.Value = new DateTime(2024, 5, 1);
            var other = application.CreateObjectSpace();
            var order = other.CreateObject<Order>();
            Assert.Same(other.GetObject(employee), order.Employee);
            Assert.Equal(new DateTime(2024, 5, 1), order.ShippedDate);
        }

        /// <summary>After Log Off the next user ("bob" of department "D2") reads the settings through his own slice.</summary>
        [Fact]
        public void TheNextUserAfterLogOffGetsHisOwnSlice() {
            var application = Start();
            application.LogOff();
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            parameters.UserName = "bob";
            parameters.Password = "secret";
            application.Logon(null);
            var bob = Assert.IsType<NorthwindSettingsInheritedUser>(SettingsAccessor.Instance.CurrentSlice);
            Assert.Equal("D2", Assert.IsType<NorthwindSettingsDepartment>(bob.ParentSlice).SliceObject.Code);
        }

        /// <summary>Orders opened and saved in their detail view are numbered by the module's OrderNumerator; the number
        /// of a deleted order is given again. Choice Products adds a line per chosen product at its price.</summary>
        [Fact]
        public void OrdersAreNumberedAndChoiceProductsFillsTheirLines() {
            var application = Start();
            var numerator = new OrderNumerator { UseDeletedNumbers = true };
            NumeratorManager.Instance.AddNumerator(numerator);
            NumeratorManager.Instance.AddLink(new NumeratorLink(numerator, typeof(Order), "Number"));
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var alfreds = objectSpace.CreateObject<Customer>();
            alfreds.Code = "ALFKI";
            objectSpace.CommitChanges();
            Action<IObjectSpace, Order> ofAlfreds = (space, order) => order.Customer = space.GetObject(alfreds);
            var first = Save(application, ofAlfreds);
            Assert.Equal("000001", first.Number);
            Assert.Equal("000002", Save(application, ofAlfreds).Number);
            var deleted = Open(application, first, out objectSpace);
            objectSpace.Delete(deleted);
            objectSpace.CommitChanges();
            Assert.Equal("000001", Save(application, ofAlfreds).Number);

            objectSpace = application.CreateObjectSpace();
            var chai = objectSpace.CreateObject<Product>();
            chai.Code = "P1";
            chai.UnitPrice = 18m;
            var chang = objectSpace.CreateObject<Product>();
            chang.Code = "P2";
            chang.UnitPrice = 19m;
            var order = objectSpace.CreateObject<Order>();
            objectSpace.CommitChanges();
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var detailView = application.CreateDetailView(objectSpace, order, true);
            window.SetView(detailView);
            detailView.CreateControls();
            var lines = detailView.GetItems<DevExpress.ExpressApp.Editors.ListPropertyEditor>().Single(e => e.PropertyName == "OrderDetails");
            var choice = (DevExpress.ExpressApp.Actions.PopupWindowShowAction)lines.Frame.GetController<Fentania.Northwind.Controllers.ChoiceProductsViewController>().Actions["FillOrdersDetailsFromProducts"];
            choice.ShowPopupWindow();
            var popup = application.ShowViewStrategy.Windows.Last();
            ((ListView)popup.View).SetSelectedObjects(new[] { popup.View.ObjectSpace.GetObject(chai), popup.View.ObjectSpace.GetObject(chang) });
            popup.GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.DoExecute();
            Assert.Equal(new[] { 18m, 19m }, order.OrderDetails.Select(d => d.UnitPrice).OrderBy(p => p));
        }

        /// <summary>The module adds a unique-Code rule for each kind of classifier: a second category with a taken code
        /// breaks it on save, a shipper may use it.</summary>
        [Fact]
        public void TwoClassifiersOfOneKindMayNotShareACode() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            objectSpace.CreateObject<Category>().Code = "C1";
            objectSpace.CommitChanges();
            var second = objectSpace.CreateObject<Category>();
            second.Code = "C1";
            var error = Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(objectSpace, second, "Save"));
            Assert.Contains("The object 'Category' exists with the same property 'Code' value.", error.Message);
            var shipper = objectSpace.CreateObject<Shipper>();
            shipper.Code = "C1";
            Validator.RuleSet.Validate(objectSpace, shipper, "Save");
            second.Code = "C2";
            Validator.RuleSet.Validate(objectSpace, second, "Save");
        }

        /// <summary>The updaters: 025's lets role "Users" work with departments; 073's makes the order list report object,
        /// which, given a parameter set that names a customer, lists that customer's orders and their lines from the store.</summary>
        [Fact]
        public void TheUpdatersPrepareTheStoreAndTheOrderListReportListsTheChosenCustomersOrders() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var users = objectSpace.FindObject<InheritedRole>(new BinaryOperator("Name", "Users"));
            Assert.Contains(users.TypePermissions, p => p.TargetType == typeof(Department) && p.AllowWrite && p.AllowDelete);
            Customer alfreds = null;
            foreach (var name in new[] { "Alfreds", "Bon app" }) {
                var customer = objectSpace.CreateObject<Customer>();
                customer.Code = name.Substring(0, 3);
                customer.Name = name;
                var order = objectSpace.CreateObject<Order>();
                order.Customer = customer;
                order.ShipCity = name == "Alfreds" ? "Berlin" : "Marseille";
                var line = objectSpace.CreateObject<OrderDetails>();
                line.Quantity = 2;
                line.UnitPrice = 18m;
                order.OrderDetails.Add(line);
                alfreds = alfreds ?? customer;
            }
            var parameters = objectSpace.CreateObject<OrderParameters>();
            var chosen = objectSpace.CreateObject<WCustomer>();
            chosen.AObject = alfreds;
            parameters.WCustomers.Add(chosen);
            objectSpace.CommitChanges();

            var report = objectSpace.GetObjects<OrderObject>().Single();
            report.ParametersObject = parameters;
            report.InitializeDataSourceCollection();
            var row = report.Source.Cast<OrderSource>().Single();
            Assert.Equal("Alfreds", row.Customer);
            Assert.Equal("Berlin", row.ShipCity);
            Assert.Equal(18m, row.Details.Single().UnitPrice);
        }

        /// <summary>The store updated again (a later start) keeps role "Users" with one permission for departments.</summary>
        [Fact]
        public void AnotherUpdateAddsNoSecondDepartmentPermission() {
            var application = Start();
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            var users = application.CreateObjectSpace().FindObject<InheritedRole>(new BinaryOperator("Name", "Users"));
            Assert.Single(users.TypePermissions, p => p.TargetType == typeof(Department));
        }

        /// <summary>An employee put under a superior whose own chain of superiors loops is refused on saving (the check
        /// ends).</summary>
        [Fact]
        public void AnEmployeeUnderALoopingChainIsRefused() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var boss = objectSpace.CreateObject<Employee>();
            boss.Code = "E1";
            var clerk = objectSpace.CreateObject<Employee>();
            clerk.Code = "E2";
            clerk.Parent = boss;
            boss.Parent = clerk;
            var trainee = objectSpace.CreateObject<Employee>();
            trainee.Code = "E3";
            trainee.Parent = clerk;
            var check = System.Threading.Tasks.Task.Run(() => Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(objectSpace, trainee, "Save")).Message);
            Assert.True(check.Wait(TimeSpan.FromSeconds(30)), "the check does not end");
            Assert.Contains("Нельзя выбрать самого себя в вышестоящие", check.Result);
        }

        /// <summary>Error paths the classifiers rest on: a department may not sit under itself, an employee's chain of
        /// superiors may not loop, and a category whose code was numbered can be deleted, while a cleared code is refused.</summary>
        [Fact]
        public void ParentChainsMayNotLoopAndANumberedCategoryCanBeDeleted() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var head = objectSpace.CreateObject<Department>();
            var branch = objectSpace.CreateObject<Department>();
            branch.Parent = head;
            Assert.Throws<ValidationException>(() => head.Parent = branch);
            var boss = objectSpace.CreateObject<Employee>();
            boss.Code = "E1";
            var clerk = objectSpace.CreateObject<Employee>();
            clerk.Code = "E2";
            clerk.Parent = boss;
            boss.Parent = clerk;
            Assert.Contains("Нельзя выбрать самого себя в вышестоящие", Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(objectSpace, boss, "Save")).Message);

            var numerator = new CustomNumerator("Categories");
            NumeratorManager.Instance.AddNumerator(numerator);
            // The code is required, so it is numbered when the new category's view opens.
            NumeratorManager.Instance.AddLink(new NumeratorLink(numerator, typeof(Category), "Code", null, true));
            var category = Save<Category>(application);
            Assert.Equal("1", category.Code);
            IObjectSpace space;
            category = Open(application, category, out space);
            space.Delete(category);
            space.CommitChanges();
            var second = Save<Category>(application);
            Assert.Equal("2", second.Code);
            // A cleared code breaks the required rule, which is checked before the numerators run on saving.
            Open(application, second, out space).Code = null;
            Assert.Contains("\"Code\" must not be empty.", Assert.Throws<ValidationException>(() => space.CommitChanges()).Message);
        }
    }
}
