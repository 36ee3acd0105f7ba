/*
 * Runs the report web modules end to end inside an in-process web application. Each test builds a
 * fresh application with Start, creates one report template and its parameters in an object space
 * and commits them. It then opens the templates popup through the report creator and executes that
 * popup's preview or save action. Preview results are checked by rendering the popup's template to
 * HTML. Save results are captured by running the action under an HttpContext whose worker request
 * keeps the response body and headers. A per-instance temporary folder holds the XML data store
 * and any Excel files, and Dispose removes it together with the static web state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using ClosedXML.Excel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Reports.Web;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Reports;
using Fentania.Reports.Excel;
using Fentania.Reports.Excel.Web;
using Fentania.Reports.File;
using Fentania.Reports.File.Web;
using Fentania.Reports.UI;
using Fentania.Reports.Web.Controllers;
using Fentania.Reports.Xaf;
using Fentania.Reports.Xaf.Web;
using Fentania.Reports.Xpo;
using Fentania.Reports.Xpo.Web;
using Fentania.Web;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The report web modules in a web application set up as 066 sets its up (the Fentania show-view strategy,
    /// the database updated on a version mismatch, Setup, Start); templates are chosen in the popup that the
    /// report creator opens, and downloads are the responses of a request.
    /// </summary>
    public class ReportsWebTests : IDisposable {
        /// <summary>
        /// The GUID in "N" format adds 32 hex digits with no hyphens, so each test instance gets
        /// its own data file and workbook folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "fentania-reports-web-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs once for the class, before the first test instance, so every application started
        /// later finds both parameter interfaces registered as entities. The FindTypeInfo results
        /// are discarded, so only the lookup of the two report types matters here.
        /// </summary>
        static ReportsWebTests() {
            XafTypesInfo.Instance.RegisterEntity("IStockParameters", typeof(IStockParameters));
            XafTypesInfo.Instance.RegisterEntity("IShipmentParameters", typeof(IShipmentParameters));
            XafTypesInfo.Instance.FindTypeInfo(typeof(StockReport));
            XafTypesInfo.Instance.FindTypeInfo(typeof(ShipmentReport));
        }
        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with an empty folder.
        /// </summary>
        public ReportsWebTests() {
            Directory.CreateDirectory(folder);
        }
        /// <summary>
        /// Static web state is reset before the folder is removed recursively, together with
        /// Data.xml and any workbooks the test wrote.
        /// </summary>
        public void Dispose() {
            WebTestStatics.Reset();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The show-view strategy is assigned before Setup, so the popups opened later go through
        /// FentaniaShowViewStrategy. The report web modules are added after the system and Fentania
        /// modules.
        /// </summary>
        WebApplication Start() {
            var application = new WebApplication();
            application.ShowViewStrategy = new FentaniaShowViewStrategy(application);
            application.Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            application.Modules.Add(new SystemAspNetModule());
            application.Modules.Add(new FentaniaModule());
            application.Modules.Add(new FentaniaWebModule());
            application.Modules.AddRange(new ModuleBase[] { new FentaniaReportsXafWebModule(), new FentaniaReportsExcelWebModule(), new FentaniaReportsFileWebModule(), new FentaniaReportsXpoWebModule() });
            // A new Data.xml never matches the module versions, so the handler runs the updater
            // and marks the event handled instead of letting the mismatch stop Setup.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            // Registers this application as the current WebApplication that web module code reads,
            // with no session passed.
            WebApplication.SetInstance(null, application);
            // The connection string points the XML data store at the per-test folder. Start must
            // follow Setup.
            application.Setup("Fentania.Reports.Web", "Data Source=" + Path.Combine(folder, "Data.xml"));
            application.Start();
            return application;
        }

        // A request whose response bytes and headers are kept.
        class DownloadRequest : SimpleWorkerRequest {
            /// <summary>
            /// Holds the raw response bytes in the order the action wrote them. Tests read them
            /// with ToArray.
            /// </summary>
            public readonly MemoryStream Body = new MemoryStream();
            public readonly List<string> Headers = new List<string>();
            /// <summary>
            /// The page and query passed to the base are placeholders. The StringWriter output is
            /// not kept, because the response bytes go to Body instead.
            /// </summary>
            public DownloadRequest() : base("Default.aspx", "", new StringWriter()) { }
            public override void SendResponseFromMemory(byte[] data, int length) { Body.Write(data, 0, length); }
            /// <summary>
            /// Known headers are stored as "Name: value" strings, so tests can match a header with
            /// StartsWith("Content-Disposition").
            /// </summary>
            public override void SendKnownResponseHeader(int index, string value) { Headers.Add(GetKnownResponseHeaderName(index) + ": " + value); }
            public override void SendUnknownResponseHeader(string name, string value) { Headers.Add(name + ": " + value); }
        }

        /// <summary>
        /// CreateTemplate must run before the frame's Template is read. The template is then
        /// rendered as a Control into a string, giving the markup the preview assertions search.
        /// </summary>
        static string Render(Window window) {
            window.CreateTemplate();
            var writer = new StringWriter();
            ((Control)((Frame)window).Template).RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }

        /// <summary>
        /// Creates an unsaved template whose ReportId is derived from the report type, so the
        /// report creator later lists it for parameters carrying the same id. The caller commits
        /// it.
        /// </summary>
        static T Template<T>(IObjectSpace objectSpace, string name, Type report) where T : FentaniaReportTemplateBase {
            var template = objectSpace.CreateObject<T>();
            template.Name = name;
            template.ReportId = TypeFentaniaReport.GetId(report);
            return template;
        }

        // The templates popup that the report creator opens for the parameters, its template focused.
        static Window ShowTemplates(WebApplication application, FentaniaReportParametersBase parameters) {
            // CreateReport fills showViewParameters, and ShowView then opens them with the main
            // window as source. The newest entry in PopupWindowManager.Windows is taken as the
            // templates popup.
            var showViewParameters = new ShowViewParameters();
            FentaniaReportsManager.Instance.ReportCreator.CreateReport(parameters, showViewParameters);
            application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(application.MainWindow, null));
            Window popup = application.PopupWindowManager.Windows.Last();
            var list = (ListView)popup.View;
            // Single throws unless the popup lists exactly one object, so each test creates
            // exactly one template for the report id. The preview and save actions run after this
            // with that template focused.
            list.Editor.FocusedObject = list.CollectionSource.List.Cast<object>().Single();
            return popup;
        }

        /// <summary>
        /// Searches the actions of every controller in the frame, active or not. Single fails if no
        /// action, or more than one, has the id.
        /// </summary>
        static SimpleAction Action(Frame frame, string id) {
            return frame.Controllers.SelectMany(c => c.Actions).OfType<SimpleAction>().Single(a => a.Id == id);
        }

        // Runs the action inside a request and returns what it downloaded.
        static DownloadRequest Download(SimpleAction action) {
            var request = new DownloadRequest();
            // The action writes its download through HttpContext.Current, so the fake request must
            // be current while it runs. The context is cleared afterwards, so later code sees no
            // request.
            HttpContext.Current = new HttpContext(request);
            action.DoExecute();
            HttpContext.Current = null;
            return request;
        }

        /// <summary>
        /// Name "North stock" is what the download file names are checked against, and Warehouse
        /// "North" is what StockMiner copies into the report row.
        /// </summary>
        IStockParameters StockParameters(IObjectSpace objectSpace, string reportId) {
            var parameters = objectSpace.CreateObject<IStockParameters>();
            parameters.Name = "North stock";
            parameters.Warehouse = "North";
            parameters.ReportId = reportId;
            return parameters;
        }

        /// <summary>
        /// Only the Xpo web module was added, yet the plain Xpo module is found, so the web module
        /// brings it in. The report creator must be the web one for the popup flow below.
        /// </summary>
        [Fact]
        public void PreviewShowsTheReportRowsInAViewerReadingThroughTheBuildersObjectSpace() {
            var application = Start();
            Assert.NotNull(application.Modules.FindModule<FentaniaReportsXpoModule>());
            Assert.IsType<Fentania.Reports.Web.UI.WebReportCreator>(FentaniaReportsManager.Instance.ReportCreator);
            var objectSpace = application.CreateObjectSpace();
            var template = Template<XafFentaniaReportTemplate>(objectSpace, "Stock list", typeof(StockReport));
            template.TypedReportData = objectSpace.CreateObject<TypedReportData>();
            template.TypedReportData.SaveReport(new TypedXafReport { DataType = typeof(StockData), ReportName = "Stock" });
            var parameters = StockParameters(objectSpace, template.ReportId);
            objectSpace.CommitChanges();

            var templates = ShowTemplates(application, parameters);
            // With the list controller and the accept action inactive, the popup can be driven
            // only through the report actions looked up by id.
            Assert.False(templates.GetController<ListViewController>().Active);
            Assert.False(templates.GetController<DevExpress.ExpressApp.SystemModule.DialogController>().AcceptAction.Active);
            Action(templates, "PreviewFentaniaReport").DoExecute();

            var preview = application.PopupWindowManager.Windows.Last();
            var viewer = ((DetailView)preview.View).GetItems<ReportViewerDetailItem>().Single();
            var html = Render(preview);
            // Line breaks and tabs are stripped so the cells match as one string. "North" comes
            // from the parameters' Warehouse, and 42 comes from the Units value that StockMiner
            // always sets.
            Assert.Contains("<td>North</td><td>42</td>", html.Replace("\r", "").Replace("\n", "").Replace("\t", ""));
            // The report must read through the object space of the preview view.
            Assert.Same(preview.View.ObjectSpace, ((TypedXafReport)viewer.ReportViewer.Report).ObjectSpace);
        }

        [Fact]
        public void SavingAnXafReportDownloadsItsExportAndAFormatWithoutExportIsRefused() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var template = Template<XafFentaniaReportTemplate>(objectSpace, "Stock list", typeof(StockReport));
            template.TypedReportData = objectSpace.CreateObject<TypedReportData>();
            template.TypedReportData.SaveReport(new TypedXafReport { DataType = typeof(StockData), ReportName = "Stock" });
            var parameters = StockParameters(objectSpace, template.ReportId);
            objectSpace.CommitChanges();

            var download = Download(Action(ShowTemplates(application, parameters), "SaveFentaniaReport"));
            // The file name is the parameters' Name, "North stock", followed by a dot and an
            // extension. The body is decoded as UTF-8 and must contain the warehouse value.
            Assert.Contains(download.Headers, h => h.StartsWith("Content-Disposition") && h.Contains("North stock."));
            Assert.Contains("North", Encoding.UTF8.GetString(download.Body.ToArray()));
            var service = FentaniaReportsManager.Instance.CreateReportUIService(template, parameters);
            // 99 is not a defined FentaniaReportExportFormat member, so the UI service must refuse
            // it with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => service.SaveToFile((FentaniaReportExportFormat)99));
        }

        [Fact]
        public void SavingAnExcelReportDownloadsTheWorkbookAndPreviewShowsItsFileInAPopup() {
            var application = Start();
            var module = application.Modules.FindModule<FentaniaReportsExcelWebModule>();
            // Both the template and the output paths are set to the test folder, so the template
            // file name below is resolved inside it.
            module.ExcelTemplatesPath = folder;
            module.ExcelReportsPath = folder;
            using (var workbook = new XLWorkbook()) {
                workbook.Worksheets.Add("Stock").Cell("A1").Value = "Stock by warehouse";
                workbook.SaveAs(Path.Combine(folder, "stock.xlsx"));
            }
            var objectSpace = application.CreateObjectSpace();
            var template = Template<ExcelFentaniaReportTemplate>(objectSpace, "Stock", typeof(StockReport));
            template.TemplateFileName = "stock.xlsx";
            var parameters = StockParameters(objectSpace, template.ReportId);
            objectSpace.CommitChanges();

            var templates = ShowTemplates(application, parameters);
            var download = Download(Action(templates, "SaveFentaniaReport"));
            // An Excel report downloads as "North stock.xlsx". The body must open as a workbook
            // whose A1 cell keeps the template's text.
            Assert.Contains(download.Headers, h => h.StartsWith("Content-Disposition") && h.Contains("North stock.xlsx"));
            using (var workbook = new XLWorkbook(new MemoryStream(download.Body.ToArray()))) {
                Assert.Equal("Stock by warehouse", workbook.Worksheet("Stock").Cell("A1").GetString());
            }
            Action(templates, "PreviewFentaniaReport").DoExecute();
            var preview = application.PopupWindowManager.Windows.Last();
            // Preview of an Excel report shows an ExcelReportViewObject. Its file must exist on
            // disk, and its name must appear in the rendered popup.
            var file = ((ExcelReportViewObject)preview.View.CurrentObject).ExcelFilePath;
            Assert.True(File.Exists(file));
            Assert.Contains(Path.GetFileName(file), Render(preview));
            var service = FentaniaReportsManager.Instance.CreateReportUIService(template, parameters);
            // Excel reports are expected to refuse PDF export.
            Assert.Throws<NotSupportedException>(() => service.SaveToFile(FentaniaReportExportFormat.Pdf));
        }

        [Fact]
        public void SavingAFileReportDownloadsItsZip() {
            var application = Start();
            var objectSpace = application.CreateObjectSpace();
            var template = Template<FileFentaniaReportTemplate>(objectSpace, "Shipments", typeof(ShipmentReport));
            template.GeneratorType = typeof(ShipmentFileGenerator);
            // With "{Parameters.Name}" as the file name and Name "March", the download is expected
            // to be named March.zip.
            template.TemplateFileName = "{Parameters.Name}";
            var parameters = objectSpace.CreateObject<IShipmentParameters>();
            parameters.Name = "March";
            parameters.Port = "Riga";
            parameters.ReportId = template.ReportId;
            objectSpace.CommitChanges();

            var templates = ShowTemplates(application, parameters);
            var download = Download(Action(templates, "SaveFentaniaReport"));
            Assert.Contains(download.Headers, h => h.StartsWith("Content-Disposition") && h.Contains("March.zip"));
            using (var archive = new ZipArchive(new MemoryStream(download.Body.ToArray()))) {
                // Entry names are sorted before comparing, so the order in which the generator
                // wrote the two files does not matter.
                Assert.Equal(new[] { "log.txt", "shipments.txt" }, archive.Entries.Select(e => e.Name).OrderBy(n => n));
            }
        }
    }
}
