/*
 * Integration tests for the Northwind DC report modules, run against a full Windows Forms
 * application that each test builds over its own store file in the temp folder and logs on to. A
 * test first calls SetUp, then seeds orders through AddOrders and, in most tests, runs deployment,
 * which creates the stock templates and parameter sets. Later lookups by template name or by
 * Single() depend on that deployment having run. Results are read back from the builders' CSV,
 * XLSX and ZIP output or from the data objects the miners return. The types info is process-wide,
 * so it is reset after every test.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Model;
using Fentania.Northwind.DC;
using Fentania.Northwind.DC.BusinessOperations;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;
using Fentania.Northwind.DC.Excel;
using Fentania.Northwind.DC.Excel.Employees;
using Fentania.Northwind.DC.Excel.Order;
using Fentania.Northwind.DC.Reports;
using Fentania.Northwind.DC.Reports.Controllers;
using Fentania.Northwind.DC.Reports.OrderXaf;
using Fentania.Northwind.DC.Reports.OrderLinQ;
using Fentania.Northwind.DC.Reports.Orders;
using Fentania.Northwind.DC.Reports.Product;
using Fentania.Northwind.DC.Security;
using Fentania.Reports;
using Fentania.Reports.Excel;
using Fentania.Reports.File;
using Fentania.Reports.Xaf;
using Fentania.Security;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so each test gets its
    /// own application and its own store.
    /// </summary>
    public class NorthwindDCReportsTests : IDisposable {
        /// <summary>
        /// Runs after each test so the domain components one application registered in the
        /// process-wide types info do not stay for the next test's application.
        /// </summary>
        public void Dispose() {
            XafTypesInfo.HardReset();
        }

        /// <summary>
        /// Store and project files live in the temp folder and are named after the test, so tests
        /// never share a store.
        /// </summary>
        static readonly string Folder = Path.GetTempPath();

        /// <summary>As 048 and 066 set up their applications (the modules in the build, no Win modules): role security
        /// over the Northwind DC user and role with directory logon creating the user, a secured object space provider,
        /// reports with inplace ReportData, and an update of an out-of-date store; then the running account logs on.</summary>
        static XafApplication SetUp(string name) {
            // Both the store and the BC project file are deleted first, so every run starts from
            // an empty store and a new project; File.Delete does nothing when a file is missing.
            var file = Path.Combine(Folder, name + ".xml");
            File.Delete(file);
            File.Delete(Path.Combine(Folder, name + ".MainProject.xafml"));
            var authentication = new FentaniaAuthentication();
            // With automatic creation, the running Windows account becomes a user at its first
            // directory logon, so no user has to be seeded beforehand.
            authentication.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            authentication.AuthenticationActiveDirectory.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            authentication.AuthenticationStandard.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            authentication.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            // The role and user types are the Northwind DC interfaces, matching the UserType given
            // to SecurityModule in the module list.
            var security = new SecurityStrategyComplex { Authentication = authentication, RoleType = typeof(IDCInheritedRole), UserType = typeof(IDCInheritedUser) };
            var application = new WinApplication { ApplicationName = "Fentania.Northwind.DC" };
            foreach (var module in new ModuleBase[] {
                new DevExpress.ExpressApp.SystemModule.SystemModule(), new SecurityModule { UserType = typeof(IDCInheritedUser) },
                new DevExpress.ExpressApp.Validation.ValidationModule(), new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule(),
                new FentaniaModule(), new FentaniaBCModelModule(), new Fentania.BC.Numerators.FentaniaBCNumeratorsModule(), new FentaniaSecurityModule(),
                new Fentania.Arms.FentaniaArmsModule(), new DevExpress.ExpressApp.CloneObject.CloneObjectModule(),
                new Fentania.ManagedOperations.FentaniaManagedOperationsModule(), new Fentania.BC.FentaniaBCModule(),
                new Fentania.BC.Versioning.FentaniaBCVersioningModule(), new Fentania.Editors.FentaniaEditorsModule(), new Fentania.Filters.FentaniaFiltersModule(),
                new Fentania.Workplace.FentaniaWorkplaceModule(), new Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule(), new NorthwindDCModule(),
                new Fentania.DockPanels.FentaniaDockPanelsModule(), new FentaniaNorthwindDCBusinessOperationsModule(),
                new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule(), new FentaniaNorthwindDCReportsModule(),
                new DevExpress.ExpressApp.Reports.ReportsModule { ReportDataType = typeof(DevExpress.Persistent.BaseImpl.ReportData) },
                new FentaniaReportsModule(), new FentaniaReportsFileModule(), new ExcelModule(), new FentaniaReportsExcelModule(), new FentaniaReportsXafModule(),
                new Fentania.Excel.Template.FentaniaExcelTemplateModule(), new Fentania.Reports.Arm.FentaniaReportsArmModule() })
                application.Modules.Add(module);
            application.Security = security;
            // Every object space the application creates goes through the security strategy set
            // above, with the connection Setup supplies.
            application.CreateCustomObjectSpaceProvider += (sender, e) => e.ObjectSpaceProvider = new SecuredObjectSpaceProvider(security, e.ConnectionString, e.Connection);
            // A new or out-of-date store is updated without prompting; setting Handled tells Setup
            // the mismatch is resolved so it carries on.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // The BC project is one per process; each test's application loads its own before the modules use it.
            application.SetupComplete += (sender, e) => SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(Folder, name + ".MainProject.xafml"), application);
            // Setup loads the modules, builds the model and raises SetupComplete, which loads this
            // test's project; the store file is the one deleted above.
            application.Setup(name, "Data Source=" + file);
            ((FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters).AuthenticationType = AuthenticationTypes.ActiveDirectory;
            application.Logon(null);
            return application;
        }

        /// <summary>Customer Alfreds, employee Anne Dodsworth, shipper Speedy; an order of theirs (one line 2 × 10.5) per
        /// date, numbered N1, N2, ...; then an order N0 of 1 March 1995 of customer Bon app alone.</summary>
        static void AddOrders(XafApplication application, params DateTime[] dates) {
            // All seeded objects share one object space and one commit at the end, so the orders
            // and their customer, employee and shipper are saved together.
            var objectSpace = application.CreateObjectSpace();
            var customer = objectSpace.CreateObject<Customer>();
            customer.Code = "A";
            customer.Name = "Alfreds";
            var employee = objectSpace.CreateObject<Employee>();
            employee.Code = "E";
            employee.Name = "Anne Dodsworth";
            employee.FirstName = "Anne";
            employee.LastName = "Dodsworth";
            employee.City = "London";
            var shipper = objectSpace.CreateObject<Shipper>();
            shipper.Code = "S";
            shipper.Name = "Speedy";
            // Each order gets a single line of 2 × 10.5, so every numbered order has a line total
            // of 21; with Dates the numbers are N1, N2, N3 in the order of the dates passed.
            for (int i = 0; i < dates.Length; i++) {
                var order = objectSpace.CreateObject<Order>();
                order.Number = "N" + (i + 1);
                order.DocDate = dates[i];
                order.Customer = customer;
                order.Employee = employee;
                order.ShipVia = shipper;
                var line = objectSpace.CreateObject<OrderDetails>();
                line.Quantity = 2m;
                line.UnitPrice = 10.5m;
                order.OrderDetails.Add(line);
            }
            // N0 has only its own customer: no lines, employee or shipper, which the file report
            // prints as dashes and a zero total.
            var alone = objectSpace.CreateObject<Order>();
            alone.Number = "N0";
            alone.DocDate = new DateTime(1995, 3, 1);
            alone.Customer = objectSpace.CreateObject<Customer>();
            alone.Customer.Code = "B";
            alone.Customer.Name = "Bon app";
            objectSpace.CommitChanges();
        }

        /// <summary>What a user does with the hidden action of the main window.</summary>
        static void DeployTestReports(XafApplication application) {
            // The deploy action lives on the main application window, so such a window is created;
            // executing the action directly runs deployment with no UI.
            var window = application.CreateWindow(TemplateContext.ApplicationWindow, null, true);
            window.GetController<DeployReportsWindowController>().saDeployReport.DoExecute();
        }

        /// <summary>The report of the named template for the parameters, as CSV: the values of its column.</summary>
        static string[] Column(IObjectSpace objectSpace, string template, FentaniaReportParametersBase parameters, string column) {
            // The template is looked up by its Name in the object space passed in, and the builder
            // writes the report as CSV into memory.
            var csv = new MemoryStream();
            new XafFentaniaReportBuilder(objectSpace.FindObject<XafFentaniaReportTemplate>(CriteriaOperator.Parse("Name = ?", template)), parameters).ExportToCsv(csv);
            // Lines are split on CRLF with empty ones dropped and each line on plain commas, so a
            // value holding a comma would shift its columns; row 0 is the header.
            var rows = Encoding.UTF8.GetString(csv.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Split(',')).ToList();
            // Each data row yields the cell under the header named by column; a name missing from
            // the header gives index -1 and the array lookup throws.
            return rows.Skip(1).Select(r => r[Array.IndexOf(rows[0], column)]).ToArray();
        }

        /// <summary>
        /// Two dates fall in the first quarter of the year and one after it; with N0's date, also
        /// inside the quarter, quarter-bounded reports keep N0, N1 and N2 and drop N3.
        /// </summary>
        static readonly DateTime[] Dates = { new DateTime(1995, 1, 10), new DateTime(1995, 2, 20), new DateTime(1995, 5, 1) };

        [Fact]
        public void DeployedTemplatesBuildTheOrdersOfTheFirstQuarterAsAReportAndAnExcelWorkbook() {
            var application = SetUp("northwind-dc-reports-deploy");
            AddOrders(application, Dates);
            DeployTestReports(application);
            var objectSpace = application.CreateObjectSpace();
            // Deployment makes exactly three XAF templates; the names are sorted so the check does
            // not depend on the order the store returns them in.
            Assert.Equal(new[] { "List (Persistent)", "List1", "Product" }, objectSpace.GetObjects<XafFentaniaReportTemplate>().Select(t => t.Name).OrderBy(n => n));
            var excel = objectSpace.GetObjects<ExcelFentaniaReportTemplate>().Single();
            // The single Excel template is tied to the XAF order report through the id
            // TypeFentaniaReport derives from the report type.
            Assert.Equal(TypeFentaniaReport.GetId(typeof(OrderXafReport)), excel.ReportId);

            // Deployment leaves exactly one parameter set of this kind; its period is the first
            // quarter, which is why the Number column keeps N0, N1 and N2 but not N3.
            var parameters = objectSpace.GetObjects<IOrderXafParameters>().Single();
            Assert.Equal(new[] { "N0", "N1", "N2" }, Column(objectSpace, "List (Persistent)", parameters, "Number").OrderBy(n => n));
            var xlsx = new MemoryStream();
            // The template file named by the Excel template is read from the test's output folder.
            new ExcelFentaniaReportBuilder(excel, parameters) { TemplatesPath = AppDomain.CurrentDomain.BaseDirectory }.ExportToXlsx(xlsx);
            using (var workbook = new XLWorkbook(new MemoryStream(xlsx.ToArray()))) {
                var sheet = workbook.Worksheets.First();
                // The title cell names the period the parameter set covers.
                Assert.Equal("List of orders for the 1st quarter of 1995", sheet.Cell("B1").GetString());
                // Data rows start at A6 in the order N1, N2, N0, and the empty A9 shows that
                // nothing follows the third order.
                Assert.Equal(new[] { "N1", "N2", "N0", "" }, new[] { "A6", "A7", "A8", "A9" }.Select(c => sheet.Cell(c).GetString()));
            }
        }

        [Fact]
        public void TheCustomLinQAndProductReportsShowTheirMinedRows() {
            var application = SetUp("northwind-dc-reports-sources");
            AddOrders(application, Dates);
            var objectSpace = application.CreateObjectSpace();
            // The product and its category are committed before deployment so the product report
            // has exactly one row to show.
            var product = objectSpace.CreateObject<Product>();
            product.Code = "P";
            product.Name = "Chai";
            product.UnitPrice = 18m;
            product.Category = objectSpace.CreateObject<Category>();
            product.Category.Code = "B";
            product.Category.Name = "Beverages";
            objectSpace.CommitChanges();
            DeployTestReports(application);

            // The custom source flattens references to names; an empty list filters nothing, a filled one keeps its own.
            var orders = objectSpace.GetObjects<IOrderParameters>().Single();
            // Three rows, for N1, N2 and N0, named by their customers; N3 lies outside the
            // deployed parameter set's period.
            Assert.Equal(new[] { "Alfreds", "Alfreds", "Bon app" }, Column(objectSpace, "List1", orders, "Customer").OrderBy(c => c));
            orders.Customers.Add(objectSpace.FindObject<Customer>(CriteriaOperator.Parse("Code = 'A'")));
            // The chosen customer is committed before mining; with customer A chosen, N0 drops
            // out, and the period still drops N3.
            objectSpace.CommitChanges();
            Assert.Equal(new[] { "N1", "N2" }, Column(objectSpace, "List1", orders, "Number").OrderBy(n => n));
            // Dates no order falls in give no rows, with the parameter set that asked for them.
            var none = objectSpace.CreateObject<IOrderParameters>();
            // Begin and end are the same day, earlier than every seeded order.
            none.DateBegin = none.DateEnd = new DateTime(1990, 1, 1);
            var empty = (OrderDs)new OrderDataMinerOperation().GetDataOfReport(none);
            Assert.Empty(empty.DataObjects);
            // The data source carries the very parameter object it was mined from, not another
            // instance.
            Assert.Same(none, empty.Parameters);
            var products = objectSpace.GetObjects<ProductParameters>().Single();
            // The product report shows the category as its name, with one row for the one product.
            Assert.Equal(new[] { "Beverages" }, Column(objectSpace, "Product", products, "Category"));

            var linq = objectSpace.CreateObject<IOrderLinQParameters>();
            // The parameter's ReportId selects which miner CreateDataMinerInstance builds.
            linq.ReportId = TypeFentaniaReport.GetId(typeof(OrderLinQReport));
            linq.DateBegin = new DateTime(1995, 2, 20);
            linq.DateEnd = new DateTime(1995, 5, 1);
            var rows = ((OrderLinQDs)TypeFentaniaReport.CreateDataMinerInstance(linq.ReportId).GetDataOfReport(linq)).DataObjects.ToList();
            // The range starts on N2's date and ends on N3's, and both orders are returned, so
            // both bounds are inclusive; N1 is before the range, while N0 falls inside it.
            Assert.Equal(new[] { "N0 Bon app", "N2 Alfreds", "N3 Alfreds" }, rows.Select(r => r.Number + " " + r.CustomerName).OrderBy(n => n));
        }

        [Fact]
        public void TheFileReportZipsTheOrderListAndALogNamedFromTheParameterDates() {
            var application = SetUp("northwind-dc-reports-file");
            AddOrders(application, Dates);
            DeployTestReports(application);
            var objectSpace = application.CreateObjectSpace();
            var template = objectSpace.GetObjects<FileFentaniaReportTemplate>().Single();
            // The deployed file template names the generator class that writes the order text
            // file.
            Assert.Equal(typeof(OrderFileReportGenerator), template.GeneratorType);
            using (var builder = new FileFentaniaReportBuilder(template, objectSpace.GetObjects<IOrderXafParameters>().Single())) {
                var zip = new MemoryStream();
                builder.ExportToZip(zip, null);
                // The zip name is built from the parameter set's begin and end dates in
                // day.month.year form, here the whole first quarter.
                Assert.Equal("Orders_01.01.1995-31.03.1995.zip", builder.ZipFileName);
                using (var archive = new ZipArchive(new MemoryStream(zip.ToArray()), ZipArchiveMode.Read)) {
                    Assert.Equal(new[] { "Log.txt", "OrderFileReport.txt" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n));
                    // Lines are split on either newline form with empty ones dropped, so a
                    // trailing newline adds no line.
                    var lines = new StreamReader(archive.GetEntry("OrderFileReport.txt").Open()).ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal("= Список заказов за период с 01.01.1995 по 31.03.1995 =", lines[0]);
                    // After the heading line there is one line per order of the quarter: N1, N2
                    // and N0.
                    Assert.Equal(3, lines.Length - 1);
                    Assert.Contains(lines, l => l.StartsWith("#N1,\t'Alfreds',\t'Anne Dodsworth',\t'Speedy',\t'21"));
                    // N0 has no employee or shipper, each printed as '-', and no lines, so its
                    // total is '0'.
                    Assert.Contains(lines, l => l.StartsWith("#N0,\t'Bon app',\t'-',\t'-',\t'0'"));
                    // The log names the logged-on user who built the report.
                    Assert.Contains("by " + SecuritySystem.CurrentUserName, new StreamReader(archive.GetEntry("Log.txt").Open()).ReadToEnd());
                }
            }
        }

        [Fact]
        public void TheEmployeeExcelReportListsTheEmployeesOfTheStore() {
            var application = SetUp("northwind-dc-reports-excel");
            AddOrders(application, Dates);
            var store = application.CreateObjectSpace();
            var bob = store.CreateObject<Employee>();
            bob.Code = "B";
            bob.FirstName = "Bob";
            bob.LastName = "King";
            bob.City = "Seattle";
            store.CommitChanges();
            // A template designed for the report's data: its rows repeat one block per employee.
            var folder = Path.Combine(Folder, "northwind-dc-reports-excel");
            // CreateDirectory does nothing when the folder already exists, so a rerun reuses it.
            Directory.CreateDirectory(folder);
            using (var workbook = new XLWorkbook()) {
                var sheet = workbook.Worksheets.Add("Employees");
                // Each entry is a name and a range: the table range A2:B2 and two field cells,
                // FullName at A2 and City at B2; the asserts below show that block repeated once
                // per employee.
                foreach (var name in new[] { "GalRepTbl_DataObjects:A2:B2", "GalRepTblFld_DataObjects_FullName:A2", "GalRepTblFld_DataObjects_City:B2" }) {
                    // Splitting at the first colon only keeps a range such as A2:B2 whole.
                    var parts = name.Split(new[] { ':' }, 2);
                    sheet.DefinedNames.Add(parts[0], sheet.Range(parts[1]));
                }
                // A cell below the block shows how the rows after it move when the block grows.
                sheet.Cell("A4").Value = "End";
                workbook.SaveAs(Path.Combine(folder, "employees.xlsx"));
            }
            var objectSpace = application.CreateObjectSpace();
            var template = objectSpace.CreateObject<ExcelFentaniaReportTemplate>();
            template.Name = "Employees";
            template.TemplateFileName = "employees.xlsx";
            template.ReportId = TypeFentaniaReport.GetId(typeof(EmployeeExcelReport));
            var parameters = objectSpace.CreateObject<IEmployeeExcelParameter>();
            parameters.Name = "All";
            // ReportId was never set on the parameter set, yet it equals the template's, so the
            // parameter type supplies its own report id.
            Assert.Equal(template.ReportId, parameters.ReportId);
            objectSpace.CommitChanges();

            var xlsx = new MemoryStream();
            // The template file is read from the folder just written, not from the output folder.
            new ExcelFentaniaReportBuilder(template, parameters) { TemplatesPath = folder }.ExportToXlsx(xlsx);
            using (var workbook = new XLWorkbook(new MemoryStream(xlsx.ToArray()))) {
                var sheet = workbook.Worksheet("Employees");
                // Two employees fill rows 2 and 3, so End moves from A4 to A5, pushed down one row
                // by the extra block; the second employee's full name comes from first and last
                // name, since no Name was set.
                Assert.Equal(new[] { "Anne Dodsworth", "London", "Bob King", "Seattle", "End" }, new[] { "A2", "B2", "A3", "B3", "A5" }.Select(a => sheet.Cell(a).GetString()));
            }
        }

        [Fact]
        public void DeployingAgainReplacesTheTemplatesAndKeepsOneParameterSetAndTheExcelTemplate() {
            var application = SetUp("northwind-dc-reports-redeploy");
            // This test seeds no orders: only the templates and parameter sets are checked.
            DeployTestReports(application);
            var objectSpace = application.CreateObjectSpace();
            var excel = objectSpace.GetObjects<ExcelFentaniaReportTemplate>().Single();
            // Changed and committed so the second deployment can show whether it keeps or
            // overwrites an existing Excel template.
            excel.TemplateFileName = "Changed.xlsx";
            objectSpace.CommitChanges();
            DeployTestReports(application);

            objectSpace = application.CreateObjectSpace();
            // Still three XAF templates and three report data rows, so the second deployment
            // replaced them instead of adding more.
            Assert.Equal(3, objectSpace.GetObjects<XafFentaniaReportTemplate>().Count);
            Assert.Equal(3, objectSpace.GetObjects<TypedReportData>().Count);
            // The Excel template kept its changed file name: deployment leaves an existing Excel
            // template as it is.
            Assert.Equal("Changed.xlsx", objectSpace.GetObjects<ExcelFentaniaReportTemplate>().Single().TemplateFileName);
            // Each parameter set exists once after two deployments.
            Assert.Single(objectSpace.GetObjects<IOrderXafParameters>());
            Assert.Single(objectSpace.GetObjects<IOrderParameters>());
            Assert.Single(objectSpace.GetObjects<ProductParameters>());
            // A miner given another report's parameters gives no data.
            Assert.Null(new OrderXafDataMinerOperation().GetDataOfReport(objectSpace.GetObjects<IOrderParameters>().Single()));
            Assert.Null(new OrderDataMinerOperation().GetDataOfReport(objectSpace.GetObjects<ProductParameters>().Single()));
        }

        [Fact]
        public void TheTestExcelReportMinesTheOrdersOfThePeriodAndTheChosenCustomers() {
            var application = SetUp("northwind-dc-reports-excel-orders");
            AddOrders(application, Dates);
            var objectSpace = application.CreateObjectSpace();
            var parameters = objectSpace.CreateObject<ITestExcelParameter>();
            // Only the end is set; with no begin, every order up to the end is mined, so N0, N1
            // and N2 are kept and N3 is not.
            parameters.DateEnd = new DateTime(1995, 3, 31);
            // A function, so each call mines again from the parameter set as it stands then, with
            // no commit in between.
            Func<string[]> mined = () => ((TestExcelDataSource)TypeFentaniaReport.CreateDataMinerInstance(parameters.ReportId).GetDataOfReport(parameters))
                .DataObjects.Cast<OrderExcel1>().Select(o => o.Number + " " + o.CustomerName + " " + o.EmployeeName).OrderBy(n => n).ToArray();
            // N0 has no employee, so its employee name is empty and its string ends in a space.
            Assert.Equal(new[] { "N0 Bon app ", "N1 Alfreds Anne Dodsworth", "N2 Alfreds Anne Dodsworth" }, mined());
            parameters.DateBegin = new DateTime(1995, 2, 1);
            parameters.Customers.Add(objectSpace.FindObject<Customer>(CriteriaOperator.Parse("Code = 'A'")));
            // From the begin date only N2 of customer A remains: N1 is dated before it and N0
            // belongs to another customer.
            Assert.Equal(new[] { "N2 Alfreds Anne Dodsworth" }, mined());
        }
    }
}
