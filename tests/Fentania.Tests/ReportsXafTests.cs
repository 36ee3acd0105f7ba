/*
 * Declares a small typed report (data source, parameters interface and miner), an in-place report
 * object with its parameters class, and an in-memory assembly carrying .repx layouts. The tests
 * use them to exercise the Xaf and Xpo report modules without a user interface. Each test calls
 * SetUp with its own name, so it gets a separate XML data file, deleted first so data from an
 * earlier run is not reused, and then works in one object space. Layouts are installed through
 * DeployTypedReportsHelper from a RepxAssembly. The tests name resources after the template
 * ("_typed.repx") or the report ("_ip.repx") they should reach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Reports;
using Fentania.Reports.Xaf;
using Fentania.Reports.Xpo;
using Xunit;

namespace Fentania.Tests {
    // A typed report as an application declares it: its data source, parameters and data miner.
    [XafDisplayName("Stock")]
    public class StockReport : TypeFentaniaReport<StockData, IStockParameters, StockMiner> {
    }
    /// <summary>
    /// The report's two columns: the warehouse copied from the parameters and a unit count.
    /// </summary>
    public class StockData : BaseReportDataSource {
        public StockData(Session session) : base(session) { }
        public string Warehouse { get; set; }
        public int Units { get; set; }
    }
    [DomainComponent]
    public interface IStockParameters : FentaniaReportParametersBase {
        string Warehouse { get; set; }
    }
    /// <summary>
    /// Casts the parameters to IStockParameters, so other types throw. It creates one StockData in
    /// the parameters' own object space, giving a single row such as North with 42 units.
    /// </summary>
    public class StockMiner : DataMinerOperationBase {
        public override BaseReportDataSource GetDataOfReport(object reportParameters) {
            var parameters = (IStockParameters)reportParameters;
            var data = XPObjectSpace.FindObjectSpaceByObject(parameters).CreateObject<StockData>();
            data.Warehouse = parameters.Warehouse;
            data.Units = 42;
            return data;
        }
    }

    // 045's style, as 073 declares its report kinds and parameters.
    [DisplayName("Stock by warehouse")]
    public class StockReportObject : TypedReportObject {
        /// <summary>
        /// Backs DataSourceCollection. The getter returns this same list each time.
        /// </summary>
        private readonly BindingList<string> _source = new BindingList<string>();
        public StockReportObject(Session session) : base(session) { }
        /// <summary>
        /// Each read returns a new empty list.
        /// </summary>
        public override IBindingList ParametersObjectList { get { return new BindingList<string>(); } }
        public override object ParametersObject { get; set; }
        public override IBindingList DataSourceCollection { get { return _source; } }
        /// <summary>
        /// A null parameters object gives null. Otherwise the string is split on commas, so
        /// "North,South" yields two items, North and South.
        /// </summary>
        protected override IBindingList InitializeDataSourceCollectionCore(object parametersObject) {
            return parametersObject == null ? null : new BindingList<string>(((string)parametersObject).Split(','));
        }
    }
    public class StockParameters : BaseParameters {
        public StockParameters(Session session) : base(session) { }
    }

    // An assembly whose manifest resources are .repx layouts, as 084 and 073 embed them.
    class RepxAssembly : Assembly {
        /// <summary>
        /// Maps each resource name to the bytes of its saved layout.
        /// </summary>
        private readonly Dictionary<string, byte[]> _layouts = new Dictionary<string, byte[]>();
        /// <summary>
        /// Saves the layout of an XafReport whose data type is dataType, so each assembly carries
        /// exactly one resource under the given name.
        /// </summary>
        public RepxAssembly(string resourceName, Type dataType) {
            var layout = new MemoryStream();
            new XafReport { DataType = dataType }.SaveLayout(layout);
            _layouts[resourceName] = layout.ToArray();
        }
        public override string[] GetManifestResourceNames() { return _layouts.Keys.ToArray(); }
        /// <summary>
        /// Each call returns a new stream over the stored bytes, so the same resource can be read
        /// more than once. An unknown name throws KeyNotFoundException.
        /// </summary>
        public override Stream GetManifestResourceStream(string name) { return new MemoryStream(_layouts[name]); }
    }

    public class ReportsXafTests {
        static ReportsXafTests() {
            // Only the parameters interface is registered, because these tests need no other
            // entity.
            XafTypesInfo.Instance.RegisterEntity("IStockParameters", typeof(IStockParameters));
        }

        // As 048 and 066 set up reports: the reports module with its ReportData, then the Fentania report modules.
        static WinApplication SetUp(string name, ModuleBase reportsModule) {
            // The reports module, with ReportData as its data type, comes before the Fentania
            // report modules. The name is used both as the application name and as the data file
            // name.
            var application = new WinApplication();
            application.Modules.Add(new ReportsModule { ReportDataType = typeof(ReportData) });
            application.Modules.Add(new FentaniaReportsModule());
            application.Modules.Add(reportsModule);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // File.Delete does nothing when the file is missing, so the first run also works.
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>
        /// The report data is attached before Name is set. The first test checks that the report
        /// data's ReportName follows the template name.
        /// </summary>
        static XafFentaniaReportTemplate CreateTemplate(IObjectSpace objectSpace, string name) {
            var template = objectSpace.CreateObject<XafFentaniaReportTemplate>();
            template.TypedReportData = objectSpace.CreateObject<TypedReportData>();
            template.Name = name;
            template.ReportId = TypeFentaniaReport.GetId(typeof(StockReport));
            return template;
        }

        [Fact]
        public void TheXafBuilderShowsTheDataMinedForTheParametersInTheDeployedTypedLayout() {
            var objectSpace = SetUp("reports-xaf-build", new FentaniaReportsXafModule()).CreateObjectSpace();
            var template = CreateTemplate(objectSpace, "Stock list");
            Assert.Equal("Stock list", template.TypedReportData.ReportName);
            var parameters = objectSpace.CreateObject<IStockParameters>();
            parameters.Name = "North stock";
            parameters.Warehouse = "North";
            objectSpace.CommitChanges();
            // Deploying sets the report data's type name to TypedReportData, as the next assertion
            // checks.
            DeployTypedReportsHelper.DeployReports(new RepxAssembly("Fentania.Tests.Reports.Stock list_typed.repx", typeof(TypedReportData)), objectSpace);
            Assert.Equal(typeof(TypedReportData).FullName, template.TypedReportData.DataTypeName);

            var builder = new XafFentaniaReportBuilder(template, parameters);
            var csv = new MemoryStream();
            builder.ExportToCsv(csv);
            // The CSV is split on CRLF with empty entries dropped. It must have exactly a header
            // naming Warehouse and one row holding North and 42.
            var lines = new StreamReader(new MemoryStream(csv.ToArray())).ReadToEnd().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.Contains("Warehouse", lines[0]);
            Assert.Contains("North", lines[1].Split(','));
            Assert.Contains("42", lines[1].Split(','));
        }

        [Fact]
        public void TypedReportObjectsAreMadeOncePerKindAndRepxLayoutsBecomeReportData() {
            var module = new FentaniaReportsXpoModule();
            module.AdditionalExportedTypes.Add(typeof(StockReportObject));
            var objectSpace = SetUp("reports-xpo-init", module).CreateObjectSpace();
            // What 073's updater does.
            TypedReportDataSourceHelper.InitializeTypedReports(objectSpace);
            // The second call must not create another object, which Single checks next. The
            // report's Name comes from its DisplayName.
            TypedReportDataSourceHelper.InitializeTypedReports(objectSpace);
            var reportObject = objectSpace.GetObjects<StockReportObject>().Single();
            Assert.Equal("Stock by warehouse", reportObject.Name);
            reportObject.ParametersObject = "North,South";
            reportObject.InitializeDataSourceCollection();
            Assert.Equal(new[] { "North", "South" }, reportObject.DataSourceCollection.Cast<string>());
            // Deleting a report object must fail with exactly this message.
            Assert.Equal("Cannot be deleted", Assert.Throws<Exception>(() => objectSpace.Delete(reportObject)).Message);

            var resources = new RepxAssembly("Fentania.Tests.Reports.Stock_ip.repx", typeof(StockReportObject));
            Fentania.Reports.Xpo.Services.DeployTypedReportsHelper.DeployReports(resources, objectSpace);
            // Deploying the same layout twice must still leave a single in-place ReportData named
            // Stock, whose loaded report has StockReportObject as its data type.
            Fentania.Reports.Xpo.Services.DeployTypedReportsHelper.DeployReports(resources, objectSpace);
            var reportData = objectSpace.GetObjects<ReportData>(CriteriaOperator.Parse("Name = 'Stock'")).Single();
            Assert.True(reportData.IsInplaceReport);
            Assert.Equal(typeof(StockReportObject), reportData.LoadReport(objectSpace).DataType);
        }

        [Fact]
        public void ReportParametersGetAGuidKeyAndCreationStampsWhenSaved() {
            var objectSpace = SetUp("reports-xpo-parameters", new FentaniaReportsXpoModule()).CreateObjectSpace();
            var parameters = objectSpace.CreateObject<StockParameters>();
            parameters.Name = "All warehouses";
            // DateCreated is set when the object is created. The key and DateLastModified are set
            // only when it is saved.
            Assert.NotEqual(default(DateTime), parameters.DateCreated);
            objectSpace.CommitChanges();
            Assert.NotEqual(Guid.Empty, parameters.Oid);
            Assert.NotEqual(default(DateTime), parameters.DateLastModified);
            Assert.Same(parameters, BaseReportObject.Receive<StockParameters>(objectSpace, parameters.Oid.ToString()));
            // Receive finds the object by its key string and returns null for an empty string. The
            // key cannot be set from outside once assigned.
            Assert.Null(BaseReportObject.Receive<StockParameters>(objectSpace, ""));
            Assert.Throws<FieldAccessException>(() => parameters.Oid = Guid.NewGuid());
        }

        [Fact]
        public void ReportDataListsTellExactTypesAndATemplateNeedsItsReportData() {
            var application = SetUp("reports-xaf-errors", new FentaniaReportsXafModule());
            var objectSpace = application.CreateObjectSpace();
            // Created straight on the session, so this object is of type ReportData exactly,
            // unlike the template's typed report data.
            var plain = new ReportData(((XPObjectSpace)objectSpace).Session);
            var template = CreateTemplate(objectSpace, "Typed");
            objectSpace.CommitChanges();
            var exact = objectSpace.GetObjects<ReportData>(CriteriaOperator.Parse("IsExactType(This, ?)", typeof(ReportData).FullName));
            // IsExactType matches only the plain object, not the TypedReportData subclass.
            Assert.Equal(new[] { plain }, exact);
            // The ReportData list hides nothing but objects of exactly the template base type.
            var view = application.CreateListView(objectSpace, typeof(ReportData), true);
            application.CreateWindow(TemplateContext.View, null, true).SetView(view);
            Assert.True(view.CollectionSource.Criteria.ContainsKey("HideStandartReportData"));
            // The list view carries the HideStandartReportData criterion and still shows both
            // objects.
            Assert.Equal(2, view.CollectionSource.List.Count);

            // A typed layout whose template is missing installs nothing.
            DeployTypedReportsHelper.DeployReports(new RepxAssembly("Fentania.Tests.Missing_typed.repx", typeof(TypedReportData)), objectSpace);
            // The count stays at the plain object plus the template's report data.
            Assert.Equal(2, objectSpace.GetObjects<ReportData>().Count);

            var parameters = objectSpace.CreateObject<IStockParameters>();
            template.TypedReportData = null;
            objectSpace.CommitChanges();
            // A template without report data must be rejected when the builder is constructed.
            Assert.Throws<ArgumentNullException>(() => new XafFentaniaReportBuilder(template, parameters));
        }
    }
}
