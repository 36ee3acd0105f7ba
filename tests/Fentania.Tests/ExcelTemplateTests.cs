/*
 * Tests the Excel template reports end to end with a sample invoice report: a data source holding
 * a number, a customer, a hidden note and lines; a parameters interface; and a miner that fills
 * fixed values. CreateDesignedTemplate writes a template from that data and then names cells on
 * the report sheet the way a designer would. The tests then fill, update and preview that template
 * through XltReport, the builder and the UI service. SetUp must run first in each test, because it
 * sets the static folder that the UI service, the templates and the reports all share. The static
 * constructor registers the parameters entity and the UI service factory once for the whole class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.Excel.Template;
using Fentania.Excel.Template.Data;
using Fentania.Excel.Template.Report;
using Fentania.Reports;
using Fentania.Reports.Excel;
using Fentania.Reports.Excel.UI;
using Fentania.Reports.UI;
using Xunit;

namespace Fentania.Tests {
    // An Excel report as 084 declares one: a data source with a customer and lines, parameters, a miner.
    [XafDisplayName("Invoice")]
    public class InvoiceReport : TypeFentaniaReport<InvoiceData, IInvoiceParameters, InvoiceMiner> {
    }
    /// <summary>
    /// The first test expects this to become report fields Number and City (the customer's City
    /// appears under its own name), a table Lines, and no Text field.
    /// </summary>
    public class InvoiceData : BaseExcelReportDataSource {
        public InvoiceData(Session session) : base(session) { }
        public string Number { get; set; }
        public InvoiceCustomer Customer { get; set; }
        public InvoiceNote Note { get; set; }
        /// <summary>
        /// The list is created with the object and has no setter, so the miner only adds to it; its
        /// Product and Amount properties become the table's fields, in declaration order.
        /// </summary>
        public List<InvoiceLine> Lines { get; } = new List<InvoiceLine>();
    }
    [NonPersistent]
    public class InvoiceCustomer {
        public string City { get; set; }
    }
    /// <summary>
    /// This attribute is the only difference from InvoiceCustomer, and the first test expects Text
    /// to be absent from the field list while City is present.
    /// </summary>
    [NonPersistent, DevExpress.Persistent.Base.VisibleInReports(false)]
    public class InvoiceNote {
        public string Text { get; set; }
    }
    [NonPersistent]
    public class InvoiceLine {
        public string Product { get; set; }
        public decimal Amount { get; set; }
    }
    [DomainComponent]
    public interface IInvoiceParameters : FentaniaReportParametersBase {
        string Number { get; set; }
    }
    public class InvoiceMiner : DataMinerOperationBase {
        /// <summary>
        /// The data source is created in the object space that owns the parameters, so the
        /// parameters must come from an XPO object space, as CreateParameters provides. The fixed
        /// values (Riga; Tea 12.5 then Milk 3) are what the report tests expect, in this order.
        /// </summary>
        public override BaseReportDataSource GetDataOfReport(object reportParameters) {
            var parameters = (IInvoiceParameters)reportParameters;
            var data = XPObjectSpace.FindObjectSpaceByObject(parameters).CreateObject<InvoiceData>();
            data.Number = parameters.Number;
            data.Customer = new InvoiceCustomer { City = "Riga" };
            data.Lines.Add(new InvoiceLine { Product = "Tea", Amount = 12.5m });
            data.Lines.Add(new InvoiceLine { Product = "Milk", Amount = 3m });
            return data;
        }
    }
    // A platform's UI service (064, 035) as far as the base leaves it open: folders and showing the file.
    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.Preview)]
    public class FolderExcelReportUIService : ExcelFentaniaReportUIServiceBase {
        /// <summary>
        /// Static, so the service instance the factory creates reads the folder that the latest
        /// SetUp chose; templates and reports then share that one folder.
        /// </summary>
        public static string Folder;
        public string Shown;
        protected override string ReportsPath { get { return Folder; } }
        protected override string TemplatesPath { get { return Folder; } }
        /// <summary>
        /// Records the path instead of opening the file, so the preview test can read the written
        /// report.
        /// </summary>
        protected override void PreviewCore(string filePath) { Shown = filePath; }
    }

    public class ExcelTemplateTests {
        /// <summary>
        /// Runs once before the first test. The registrations make IInvoiceParameters creatable in
        /// object spaces and make CreateReportUIService return FolderExcelReportUIService for
        /// ExcelFentaniaReportTemplate.
        /// </summary>
        static ExcelTemplateTests() {
            XafTypesInfo.Instance.RegisterEntity("IInvoiceParameters", typeof(IInvoiceParameters));
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<ExcelFentaniaReportTemplate>(new FentaniaReportUIServiceFactoryBase<FolderExcelReportUIService>());
        }

        // As 048 and 066 set up Excel reports; the application's own module exports its report classes.
        static XafApplication SetUp(string name) {
            var application = new WinApplication();
            var excel = new FentaniaReportsExcelModule();
            // Exporting the report classes puts them in the application model, whose BOModel
            // Invoice passes to ReportData.Add.
            excel.AdditionalExportedTypes.AddRange(new[] { typeof(InvoiceData), typeof(InvoiceCustomer), typeof(InvoiceNote), typeof(InvoiceLine) });
            application.Modules.Add(new FentaniaReportsModule());
            application.Modules.Add(new FentaniaExcelTemplateModule());
            application.Modules.Add(excel);
            var folder = Path.Combine(Path.GetTempPath(), name);
            // Each test gets its own folder, named after the test and emptied here, so files and
            // the data store left by an earlier run are not read again.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            FolderExcelReportUIService.Folder = folder;
            application.Setup(name, "Data Source=" + Path.Combine(folder, "data.xml"));
            return application;
        }

        static ReportData Invoice(XafApplication application, bool loadData) {
            // Each call mines again through a new object space, always with the number INV-7.
            var data = (InvoiceData)new InvoiceMiner().GetDataOfReport(CreateParameters(application.CreateObjectSpace(), "INV-7"));
            var reportData = new ReportData();
            // With loadData false only the structure is taken: the first test finds Number's value
            // null and Lines with zero records.
            reportData.Add(data, application.Model.BOModel, loadData);
            return reportData;
        }

        static IInvoiceParameters CreateParameters(IObjectSpace objectSpace, string number) {
            // Creating the parameters in the given object space is what lets the miner find that
            // space later; tests that use the builder commit it first.
            var parameters = objectSpace.CreateObject<IInvoiceParameters>();
            parameters.Name = "March";
            parameters.Number = number;
            return parameters;
        }

        // What 064's designer action does (the template for the data source class), then what a user
        // does in the designer: names cells of the report sheet after the template's fields and tables.
        static string CreateDesignedTemplate(XafApplication application) {
            // The builder and preview tests point TemplateFileName at this same file name in the
            // folder.
            var path = Path.Combine(FolderExcelReportUIService.Folder, "invoice.xlsx");
            new XltReport(Invoice(application, false), new ExcelReportTemplate(path)).CreateTemplate();
            using (var workbook = new XLWorkbook(path)) {
                var sheet = workbook.Worksheet("Отчет");
                // Each entry is split at its first colon only, so "GalRepTbl_Lines:A4:C5" yields
                // the name GalRepTbl_Lines and the range A4:C5. That is a two-row table block,
                // with Product in A4 and Amount in B4.
                foreach (var name in new[] { "GalRepVar_Number:B1", "GalRepVar_City:B2", "GalRepTbl_Lines:A4:C5", "GalRepTblFld_Lines_Product:A4", "GalRepTblFld_Lines_Amount:B4" }) {
                    var parts = name.Split(new[] { ':' }, 2);
                    sheet.DefinedNames.Add(parts[0], sheet.Range(parts[1]));
                }
                sheet.Cell("B1").Value = "[Number]";
                sheet.Cell("B2").Value = "[City]";
                sheet.Cell("B4").Value = "[Amount]";
                // C4 and A5 are constant cells inside the table block and A7 lies below it; the
                // report test checks how each moves when the block is repeated.
                sheet.Cell("C4").Value = "each";
                sheet.Cell("A5").Value = "line";
                sheet.Cell("A7").Value = "End";
                workbook.Save();
            }
            return path;
        }

        /// <summary>
        /// Checks the field structure taken from the class, then the template: two hidden sheets
        /// placed before the report sheet, variable names pointing at the cell right of each label,
        /// and a table name spanning the table's field labels.
        /// </summary>
        [Fact]
        public void ATemplateForAClassNamesItsFieldsAndTablesOnHiddenSheets() {
            var application = SetUp("excel-template-create");
            var data = Invoice(application, false);
            Assert.Null(data.FieldList["Number"].Value);
            Assert.NotNull(data.FieldList["City"]);
            Assert.Null(data.FieldList["Text"]);
            Assert.Equal(new[] { "Product", "Amount" }, data.TableList["Lines"].FieldList.Cast<ReportTableField>().Select(f => f.Name));
            Assert.Equal(0, data.TableList["Lines"].RecordList.Count);

            using (var workbook = new XLWorkbook(CreateDesignedTemplate(application))) {
                Assert.Equal(new[] { "Gal_VarSheet", "Gal_TblSheet", "Отчет" }, workbook.Worksheets.Select(s => s.Name));
                var fields = workbook.Worksheet("Gal_VarSheet");
                Assert.Equal(XLWorksheetVisibility.Hidden, fields.Visibility);
                // Single fails if the label Number appears more or less than once in the first
                // column.
                var number = fields.Column(1).CellsUsed().Single(c => c.GetString() == "Number");
                Assert.Equal(number.CellRight().Address.ToString(), workbook.DefinedNames.DefinedName("GalDBVar_Number").Ranges.Single().FirstCell().Address.ToString());
                var tables = workbook.Worksheet("Gal_TblSheet");
                Assert.Equal(XLWorksheetVisibility.Hidden, tables.Visibility);
                Assert.Equal(new[] { "Lines_Product", "Lines_Amount" }, tables.DefinedNames.DefinedName("GalDBTbl_Lines").Ranges.Single().Cells().Select(c => c.GetString()));
                Assert.True(workbook.DefinedNames.Contains("GalDBTblFld_Lines_Amount"));
            }
        }

        /// <summary>
        /// A field added by its bare name under a table still gets the table prefix, Lines_Product.
        /// </summary>
        [Fact]
        public void ATableFieldAddedByItsNameIsNamedSoInTheTemplate() {
            SetUp("excel-template-field-name");
            var data = new ReportData();
            data.TableList.Add("Lines").FieldList.Add("Product");
            var path = Path.Combine(FolderExcelReportUIService.Folder, "lines.xlsx");
            new XltReport(data, new ExcelReportTemplate(path)).CreateTemplate();

            using (var workbook = new XLWorkbook(path))
                Assert.Equal(new[] { "Lines_Product" }, workbook.Worksheet("Gal_TblSheet").DefinedNames.DefinedName("GalDBTbl_Lines").Ranges.Single().Cells().Select(c => c.GetString()));
        }

        /// <summary>
        /// The two-row block A4:C5 is repeated for each of the two records. Tea fills rows 4–5, and
        /// Milk fills rows 6–7 with its own copies of "each" and "line". The End cell moves from A7
        /// down by the two added rows, to A9.
        /// </summary>
        [Fact]
        public void AReportFillsTheNamedCellsAndRepeatsTheTableBlockPerRecord() {
            var application = SetUp("excel-template-report");
            var template = new ExcelReportTemplate(CreateDesignedTemplate(application));
            var stream = new MemoryStream();
            new XltReport(Invoice(application, true), template).CreateReport(stream, DevExpress.Spreadsheet.DocumentFormat.OpenXml);

            // A template held in memory, as an attachment, gives the same report.
            var fromContents = new MemoryStream();
            // Template bytes read from the file, rather than a path, must give the same filled
            // sheet.
            new XltReport(Invoice(application, true), new ExcelReportTemplate(File.ReadAllBytes(template.FullName))).CreateReport(fromContents, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
            foreach (var report in new[] { stream, fromContents }) {
                using (var workbook = new XLWorkbook(new MemoryStream(report.ToArray()))) {
                    var sheet = workbook.Worksheet("Отчет");
                    Assert.Equal("INV-7", sheet.Cell("B1").GetString());
                    Assert.Equal("Riga", sheet.Cell("B2").GetString());
                    // Amounts come back as numbers and are compared as doubles (12.5, 3.0); all
                    // other cells are compared as strings.
                    Assert.Equal(new object[] { "Tea", 12.5, "each", "line", "Milk", 3.0, "each", "line", "End" },
                        new[] { "A4", "B4", "C4", "A5", "A6", "B6", "C6", "A7", "A9" }.Select(a => sheet.Cell(a).Value.IsNumber ? (object)sheet.Cell(a).GetDouble() : sheet.Cell(a).GetString()));
                }
            }
        }

        [Fact]
        public void ATableNameWhoseRowsWereDeletedIsPassedOverAndTheRestIsFilled() {
            var application = SetUp("excel-template-deleted-rows");
            var path = CreateDesignedTemplate(application);
            using (var workbook = new XLWorkbook(path)) {
                var sheet = workbook.AddWorksheet("Копия");
                // What Excel leaves of a name whose rows the user deleted.
                sheet.DefinedNames.Add("GalRepTbl_Lines", "'Копия'!#REF!");
                workbook.Save();
            }
            var stream = new MemoryStream();
            new XltReport(Invoice(application, true), new ExcelReportTemplate(path)).CreateReport(stream, DevExpress.Spreadsheet.DocumentFormat.OpenXml);

            using (var workbook = new XLWorkbook(new MemoryStream(stream.ToArray())))
                Assert.Equal("Milk", workbook.Worksheet("Отчет").Cell("A6").GetString());
        }

        [Fact]
        public void UpdatingATemplateKeepsTheDesignedSheetAndClearsTheCellsOfFieldsThatAreGone() {
            var application = SetUp("excel-template-update");
            var path = CreateDesignedTemplate(application);
            var data = new ReportData();
            data.FieldList.Add("Number", null);
            data.TableList.Add("Lines").FieldList.Add("Product");
            new XltReport(data, new ExcelReportTemplate(path)).UpdateTemplate();

            using (var workbook = new XLWorkbook(path)) {
                var sheet = workbook.Worksheet("Отчет");
                Assert.Equal("[Number]", sheet.Cell("B1").GetString());
                Assert.Equal("", sheet.Cell("B2").GetString());
                Assert.Equal("", sheet.Cell("B4").GetString());
                Assert.Equal("each", sheet.Cell("C4").GetString());
                Assert.Equal(new[] { "Number" }, workbook.Worksheet("Gal_VarSheet").Column(1).CellsUsed().Skip(1).Select(c => c.GetString()));
            }
        }

        [Fact]
        public void TheExcelBuilderFillsTheTemplateFromTheReportsMinedData() {
            var application = SetUp("excel-reports-build");
            CreateDesignedTemplate(application);
            var objectSpace = application.CreateObjectSpace();
            // What 084's updater does.
            var template = objectSpace.CreateObject<ExcelFentaniaReportTemplate>();
            template.Name = "Excel report";
            template.TemplateFileName = "invoice.xlsx";
            // The id ties the template record to InvoiceReport, whose miner supplies the data.
            template.ReportId = TypeFentaniaReport.GetId(typeof(InvoiceReport));
            var parameters = CreateParameters(objectSpace, "INV-8");
            objectSpace.CommitChanges();

            var builder = new ExcelFentaniaReportBuilder(template, parameters) { TemplatesPath = FolderExcelReportUIService.Folder };
            var xlsx = new MemoryStream();
            builder.ExportToXlsx(xlsx);
            using (var workbook = new XLWorkbook(new MemoryStream(xlsx.ToArray()))) {
                var sheet = workbook.Worksheet("Отчет");
                Assert.Equal("INV-8", sheet.Cell("B1").GetString());
                Assert.Equal("Milk", sheet.Cell("A6").GetString());
            }
        }

        [Fact]
        public void APreviewWritesTheReportToANewXlsxInTheReportsFolderAndSavingTakesOnlyXlsx() {
            var application = SetUp("excel-reports-preview");
            CreateDesignedTemplate(application);
            var objectSpace = application.CreateObjectSpace();
            var template = objectSpace.CreateObject<ExcelFentaniaReportTemplate>();
            template.TemplateFileName = "invoice.xlsx";
            var parameters = CreateParameters(objectSpace, "INV-9");
            objectSpace.CommitChanges();

            // What the platform's report creator does with the template's UI service.
            var service = (FolderExcelReportUIService)FentaniaReportsManager.Instance.CreateReportUIService(template, parameters);
            service.Preview();
            Assert.Equal(FolderExcelReportUIService.Folder, Path.GetDirectoryName(service.Shown));
            Assert.Equal(".xlsx", Path.GetExtension(service.Shown));
            using (var workbook = new XLWorkbook(service.Shown)) Assert.Equal("INV-9", workbook.Worksheet("Отчет").Cell("B1").GetString());

            service.SaveToFile(FentaniaReportExportFormat.Xlsx);
            // Saving as Xlsx passes, while Pdf throws NotSupportedException with this message.
            Assert.Equal("The format Pdf is not supported.", Assert.Throws<NotSupportedException>(() => service.SaveToFile(FentaniaReportExportFormat.Pdf)).Message);
        }

        [Fact]
        public void TemplatesNeedAFileNameAndReportsAnExistingFile() {
            var application = SetUp("excel-template-errors");
            var objectSpace = application.CreateObjectSpace();
            var template = objectSpace.CreateObject<ExcelFentaniaReportTemplate>();
            var parameters = CreateParameters(objectSpace, "INV-1");
            objectSpace.CommitChanges();
            Assert.Equal("The template file should be specified.", Assert.Throws<UserFriendlyException>(() => new ExcelFentaniaReportBuilder(template, parameters)).Message);

            var data = new ReportData();
            Assert.Contains("Не задан файл шаблона", Assert.Throws<UserFriendlyException>(() => new XltReport(data, new ExcelReportTemplate()).CreateTemplate()).Message);
            var missing = Path.Combine(FolderExcelReportUIService.Folder, "missing.xlsx");
            Assert.Contains("Не найден файл шаблона", Assert.Throws<UserFriendlyException>(() => new XltReport(data, new ExcelReportTemplate(missing)).CreateReport(new MemoryStream(), DevExpress.Spreadsheet.DocumentFormat.OpenXml)).Message);
        }
    }
}
