/*
 * Declares a file report as a report type, a data source with a port, a parameters interface, a
 * miner, and generators that write named streams. The tests then register templates and build zip
 * archives from them. `RegisterFileReportTemplate` ties a report to a generator and rejects
 * generators whose types do not fit. `FileFentaniaReportBuilder` runs the miner on the parameters
 * and passes its data to the template's generator. It zips every stream the generator opened and
 * names the archive from the template's file name pattern. Each test starts from a deleted XML
 * store, and the parameters entity is registered once, in the static constructor.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win;
using DevExpress.Xpo;
using Fentania.Reports;
using Fentania.Reports.File;
using Xunit;

namespace Fentania.Tests {
    // A file report as 084 declares one: report, data source, parameters, miner and generator.
    [XafDisplayName("Shipments")]
    public class ShipmentReport : TypeFentaniaReport<ShipmentData, IShipmentParameters, ShipmentMiner> {
    }
    /// <summary>
    /// The data source takes a `Session`, so it is created through an object space rather than with
    /// `new`.
    /// </summary>
    public class ShipmentData : BaseReportDataSource {
        public ShipmentData(Session session) : base(session) { }
        public string Port { get; set; }
    }
    [DomainComponent]
    public interface IShipmentParameters : FentaniaReportParametersBase {
        DateTime DateBegin { get; set; }
        string Port { get; set; }
    }
    public class ShipmentMiner : DataMinerOperationBase {
        public override BaseReportDataSource GetDataOfReport(object reportParameters) {
            var parameters = (IShipmentParameters)reportParameters;
            // Without a port there is no data: the builder then produces an archive with no
            // entries instead of failing.
            if (parameters.Port == null) return null;
            // The data is created in the same object space as the parameters.
            var data = DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(parameters).CreateObject<ShipmentData>();
            data.Port = parameters.Port;
            return data;
        }
    }
    [XafDisplayName("Shipment files")]
    public class ShipmentFileGenerator : FentaniaFileReportGenerator<ShipmentData, IShipmentParameters> {
        /// <summary>
        /// Each `GetStream` name becomes one zip entry. `Flush` moves the buffered text into each
        /// stream before the method returns.
        /// </summary>
        protected override void GenerateCore() {
            var writer = new StreamWriter(GetStream("shipments.txt"));
            writer.Write("Port {0}", DataSource.Port);
            writer.Flush();
            writer = new StreamWriter(GetStream("log.txt"));
            writer.Write("from {0:yyyy-MM-dd}", Parameters.DateBegin);
            writer.Flush();
        }
    }
    public class EmptyShipmentFileGenerator : FentaniaFileReportGenerator<ShipmentData, IShipmentParameters> {
        /// <summary>
        /// Opens no streams, which the builder reports as "No streams" when exporting.
        /// </summary>
        protected override void GenerateCore() { }
    }
    /// <summary>
    /// Its data source type differs from the report's, so registration rejects it.
    /// </summary>
    public class SalesDataShipmentGenerator : FentaniaFileReportGenerator<BaseReportDataSource, IShipmentParameters> {
        protected override void GenerateCore() { }
    }
    /// <summary>
    /// Registering this subclass for the report is rejected with "must be descendant", as a test
    /// below checks.
    /// </summary>
    public class DerivedShipmentFileGenerator : ShipmentFileGenerator {
    }

    public class ReportsFileTests {
        static ReportsFileTests() {
            XafTypesInfo.Instance.RegisterEntity("IShipmentParameters", typeof(IShipmentParameters));
        }

        // As 048 and 066 set up file reports: the reports module, then the file reports module.
        static IObjectSpace SetUp(string name) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaReportsModule());
            application.Modules.Add(new FentaniaReportsFileModule());
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Deleting the store first keeps templates from earlier runs out of the registration
            // checks.
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            return application.CreateObjectSpace();
        }

        static IShipmentParameters CreateParameters(IObjectSpace objectSpace, string port) {
            var parameters = objectSpace.CreateObject<IShipmentParameters>();
            parameters.Name = "March";
            parameters.DateBegin = new DateTime(2024, 3, 1);
            parameters.Port = port;
            return parameters;
        }

        [Fact]
        public void ARegisteredFileTemplateBuildsAZipOfTheGeneratorsFilesNamedFromTheParameters() {
            var objectSpace = SetUp("reports-file-build");
            // What 084's updater does.
            var template = objectSpace.RegisterFileReportTemplate<ShipmentReport, ShipmentFileGenerator>();
            // Each placeholder reads a path from the parameters with an optional format. The
            // expected zip name shows the formatted date followed directly by the port, with no
            // slash, plus ".zip".
            template.TemplateFileName = "Shipments {0:Parameters.DateBegin:dd.MM.yyyy}/{0:Parameters.Port}";
            objectSpace.CommitChanges();
            Assert.Equal("Shipment files", template.Name);
            Assert.Equal(typeof(ShipmentFileGenerator), template.GeneratorType);
            Assert.Equal(TypeFentaniaReport.GetId(typeof(ShipmentReport)), template.ReportId);
            var parameters = CreateParameters(objectSpace, "Riga");
            objectSpace.CommitChanges();

            // What the web UI service does: the archive into a stream, named by ZipFileName.
            using (var builder = new FileFentaniaReportBuilder(template, parameters)) {
                var target = new MemoryStream();
                // The whole archive is written into the target stream; `ZipFileName` is read only
                // afterwards.
                builder.ExportToZip(target, null);
                Assert.Equal("Shipments 01.03.2024Riga.zip", builder.ZipFileName);
                // A copy of the bytes is opened for reading, leaving the written stream as it is.
                using (var zip = new ZipArchive(new MemoryStream(target.ToArray()), ZipArchiveMode.Read)) {
                    Assert.Equal(new[] { "log.txt", "shipments.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
                    Assert.Equal("Port Riga", new StreamReader(zip.GetEntry("shipments.txt").Open()).ReadToEnd());
                    Assert.Equal("from 2024-03-01", new StreamReader(zip.GetEntry("log.txt").Open()).ReadToEnd());
                }
            }
        }

        [Fact]
        public void RegisteringReusesTheTemplateAndRejectsGeneratorsThatDoNotMatchTheReport() {
            var objectSpace = SetUp("reports-file-register");
            var template = objectSpace.RegisterFileReportTemplate<ShipmentReport, ShipmentFileGenerator>();
            objectSpace.CommitChanges();
            // The same report and generator give back the existing template. A different generator
            // gives a new one.
            Assert.Same(template, objectSpace.RegisterFileReportTemplate<ShipmentReport, ShipmentFileGenerator>());
            Assert.NotSame(template, objectSpace.RegisterFileReportTemplate<ShipmentReport, EmptyShipmentFileGenerator>());
            Assert.Contains("DataSource type", Assert.Throws<ArgumentException>(() => objectSpace.RegisterFileReportTemplate<ShipmentReport, SalesDataShipmentGenerator>()).Message);
            Assert.Contains("must be descendant", Assert.Throws<ArgumentException>(() => objectSpace.RegisterFileReportTemplate<ShipmentReport, DerivedShipmentFileGenerator>()).Message);
        }

        [Fact]
        public void BuildingNeedsAFileNameAndAtLeastOneFileButNoDataGivesAnEmptyArchive() {
            var objectSpace = SetUp("reports-file-errors");
            var template = objectSpace.RegisterFileReportTemplate<ShipmentReport, ShipmentFileGenerator>();
            var parameters = CreateParameters(objectSpace, "Riga");
            objectSpace.CommitChanges();
            // The template has no file name yet, so the builder throws as soon as it is created.
            Assert.Throws<UserFriendlyException>(() => new FileFentaniaReportBuilder(template, parameters));

            template.TemplateFileName = "shipments";
            var noPort = CreateParameters(objectSpace, null);
            objectSpace.CommitChanges();
            var target = new MemoryStream();
            // The parameters have no port, so the miner returns null, and export still succeeds
            // with an empty archive.
            new FileFentaniaReportBuilder(template, noPort).ExportToZip(target, null);
            using (var zip = new ZipArchive(new MemoryStream(target.ToArray()), ZipArchiveMode.Read)) Assert.Empty(zip.Entries);

            var empty = objectSpace.RegisterFileReportTemplate<ShipmentReport, EmptyShipmentFileGenerator>();
            empty.TemplateFileName = "empty";
            objectSpace.CommitChanges();
            var builder = new FileFentaniaReportBuilder(empty, parameters);
            // Only the export fails; the zip name, built from the file name, is still available
            // afterwards.
            Assert.Contains("No streams", Assert.Throws<UserFriendlyException>(() => builder.ExportToZip(new MemoryStream(), null)).Message);
            Assert.Equal("empty.zip", builder.ZipFileName);
        }
    }
}
