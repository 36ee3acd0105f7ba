/*
 * Checks the reports module. The model must list each report type derived from TypeFentaniaReport,
 * with its caption, parameter and data source types, and each template type with its builder, UI
 * service features and export formats. The other tests cover the reports navigation list, creating
 * a report from parameters either through the default template's UI service or through a template
 * picker popup, and the error cases. The static constructor registers the parameter and template
 * interfaces and the UI service factory once, before any application is set up. SetUp deletes the
 * data file of the given name first, so each test starts on an empty store.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.Xpo;
using Fentania.Model;
using Fentania.Reports;
using Fentania.Reports.Model;
using Fentania.Reports.ReportInfo;
using Fentania.Reports.UI;
using Xunit;

namespace Fentania.Tests {
    // A report and a template kind as an application declares them.
    [XafDisplayName("Sales")]
    public class SalesReport : TypeFentaniaReport<SalesData, ISalesParameters, SalesMiner> {
    }
    public class SalesData : BaseReportDataSource {
        public SalesData(Session session) : base(session) { }
    }
    [DomainComponent]
    public interface ISalesParameters : FentaniaReportParametersBase {
    }
    /// <summary>
    /// It returns no data, because the tests only check which miner type the report creates.
    /// </summary>
    public class SalesMiner : DataMinerOperationBase {
        public override BaseReportDataSource GetDataOfReport(object reportParameters) {
            return null;
        }
    }
    /// <summary>
    /// The builder attribute ties the template interface to TextReportBuilder; the model reads it
    /// as the template's ReportBuilderType.
    /// </summary>
    [DomainComponent, FentaniaReportBuilder(typeof(TextReportBuilder))]
    public interface ITextTemplate : FentaniaReportTemplateBase {
    }
    /// <summary>
    /// These two export flags become the template's supported formats "Csv" and "Text" in the
    /// model.
    /// </summary>
    [FentaniaReportBuilderFeatures(FentaniaReportBuilderFeatures.ExportToText | FentaniaReportBuilderFeatures.ExportToCsv)]
    public class TextReportBuilder : FentaniaReportBuilderBase {
        public TextReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters) : base(template, parameters) { }
        protected override void BuildReportCore() { }
    }
    /// <summary>
    /// SaveToFile here becomes the template's UIServiceFeatures in the model and decides which
    /// actions the parameters offer.
    /// </summary>
    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.SaveToFile)]
    public class TextReportUIService : FentaniaReportUIServiceBase {
        public override void Preview() { }
        /// <summary>
        /// Saved records the format DoAction passes to SaveToFile, so a test can see which format
        /// was chosen.
        /// </summary>
        public FentaniaReportExportFormat? Saved;
        public override void SaveToFile(FentaniaReportExportFormat format) { Saved = format; }
        public override void MapiMailTo() { }
    }

    // What a platform module's report creator gives the template list.
    public class PopupReportCreator : ReportCreator {
        /// <summary>
        /// A plain DialogController is enough for the template popup to open.
        /// </summary>
        protected override DialogController GetDialogController(XafApplication application) { return application.CreateController<DialogController>(); }
    }

    public class FentaniaReportsTests {
        /// <summary>
        /// XafTypesInfo.Instance and FentaniaReportsManager.Instance are shared, so these
        /// registrations made in the static constructor hold for every test in the class.
        /// </summary>
        static FentaniaReportsTests() {
            // What the application's own module does in its Setup.
            XafTypesInfo.Instance.RegisterEntity("ISalesParameters", typeof(ISalesParameters));
            XafTypesInfo.Instance.RegisterEntity("ITextTemplate", typeof(ITextTemplate));
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<ITextTemplate>(new FentaniaReportUIServiceFactoryBase<TextReportUIService>());
        }

        static WinApplication SetUp(string name) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaReportsModule());
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // File.Delete does not throw when the file is absent, so the first run works too.
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        [Fact]
        public void ModelListsEveryReportTypeAndEveryTemplateTypeWithItsBuilder() {
            var reporting = SetUp("fentania-reports-model").Model.Fentania().Reporting();
            // Reports are keyed by the full name of the report type, and the caption comes from
            // its XafDisplayName.
            var report = reporting.Reports[typeof(SalesReport).FullName];
            Assert.Equal("Sales", report.Caption);
            Assert.Equal(typeof(ISalesParameters), report.ParameterType);
            Assert.Equal(typeof(SalesData), report.DataSourceType);
            // The id maps forward to a new instance of the miner named as the third generic
            // argument, and the parameter type maps back to the same id.
            Assert.IsType<SalesMiner>(TypeFentaniaReport.CreateDataMinerInstance(report.Id));
            Assert.Equal(report.Id, TypeFentaniaReport.TryGetReportIdByParameterType(typeof(ISalesParameters)));

            var template = reporting.TemplateTypes[typeof(ITextTemplate).FullName];
            Assert.Equal(typeof(TextReportBuilder), template.ReportBuilderType);
            Assert.Equal(FentaniaReportUIServiceFeatures.SaveToFile, template.UIServiceFeatures);
            Assert.Equal(new[] { "Csv", "Text" }, template.SupportedExportFormats);
            // Csv is expected as the default format when both Csv and Text are supported.
            Assert.Equal("Csv", template.DefaultExportFormat);
        }

        [Fact]
        public void ReportsNavigationListsTheModelsReportsAndOpensOneInADialog() {
            var application = SetUp("fentania-reports-list");
            var view = application.CreateListView(application.CreateObjectSpace(), typeof(FentaniaReportInfo), true);
            // The list comes from a collection source that does not allow new items and is filled
            // with one info object per model report.
            var source = Assert.IsType<FentaniaReportInfoCollectionSource>(view.CollectionSource);
            Assert.False(source.AllowAdd);
            var info = source.List.Cast<FentaniaReportInfo>().Single(i => i.Model.Type == typeof(SalesReport));
            Assert.Equal("Sales", info.Name);

            var frame = application.CreateWindow(TemplateContext.View, null, true);
            frame.SetView(view);
            view.SetSelectedObjects(new[] { info });
            // Processing the selected info opens a popup window; it is the last window the
            // show-view strategy has, and its current object wraps the same report model.
            frame.GetController<ListViewProcessCurrentObjectController>().ProcessCurrentObjectAction.DoExecute();
            var dialog = application.ShowViewStrategy.Windows.Last();
            Assert.Equal(TemplateContext.PopupWindow, dialog.Context);
            Assert.Same(info.Model, ((FentaniaReportInfo)dialog.View.CurrentObject).Model);
            Assert.NotNull(dialog.GetController<DialogController>());
        }

        [Fact]
        public void ParametersWithADefaultTemplateRunTheirTemplateActionThroughTheTemplatesUIService() {
            var application = SetUp("fentania-reports-create");
            var objectSpace = application.CreateObjectSpace();
            var template = objectSpace.CreateObject<ITextTemplate>();
            var parameters = objectSpace.CreateObject<ISalesParameters>();
            // New parameters start with the id of the report whose parameter type they are, and
            // ReportId and ReportType stay in step when either one is set.
            Assert.Equal(typeof(SalesReport).FullName, parameters.ReportId);
            Assert.Equal(typeof(SalesReport), parameters.ReportType);
            parameters.ReportId = typeof(TurnoverReport).FullName;
            Assert.Equal(typeof(TurnoverReport), parameters.ReportType);
            parameters.ReportType = typeof(SalesReport);
            parameters.Name = "First quarter";
            parameters.DefaultTemplate = template;
            // Once a default template is set, the offered actions are None followed by each
            // feature of that template's UI service.
            Assert.Equal(new[] { FentaniaReportUIServiceFeatures.None, FentaniaReportUIServiceFeatures.SaveToFile }, parameters.AvailableActions.Select(a => a.Feature).ToArray());
            parameters.TemplateAction = FentaniaReportUIServiceFeatures.SaveToFile;
            objectSpace.CommitChanges();

            // What the platform's report creator does for parameters with a default template.
            var service = (TextReportUIService)FentaniaReportsManager.Instance.CreateReportUIService(parameters.DefaultTemplate, parameters);
            // SaveToFile makes the service save in Csv, the template's default format, and the
            // builder it holds has the parameters passed to CreateReportUIService.
            service.DoAction(parameters.TemplateAction, null);
            Assert.Equal(FentaniaReportExportFormat.Csv, service.Saved);
            Assert.Equal("First quarter", service.FentaniaReportBuilder.Parameters.Name);
        }

        [Fact]
        public void ParametersWithoutADefaultTemplateOfferTheReportsTemplatesInAReadOnlyPopup() {
            var application = SetUp("fentania-reports-pick");
            var objectSpace = application.CreateObjectSpace();
            var parameters = objectSpace.CreateObject<ISalesParameters>();
            var template = objectSpace.CreateObject<ITextTemplate>();
            // Only the template whose ReportId matches the parameters should be offered; the one
            // with "Other" must be filtered out.
            template.ReportId = parameters.ReportId;
            objectSpace.CreateObject<ITextTemplate>().ReportId = "Other";
            objectSpace.CommitChanges();
            var frame = application.CreateWindow(TemplateContext.View, null, true);
            frame.SetView(application.CreateDetailView(objectSpace, parameters));
            // The creator is cleared in finally because the manager is shared, and the error test
            // expects no creator to be set.
            FentaniaReportsManager.Instance.SetReportCreator(new PopupReportCreator());
            try {
                ((DevExpress.ExpressApp.Actions.SimpleAction)frame.GetController<Fentania.Reports.Controllers.CreateReportViewController>().Actions["saCreateReport"]).DoExecute();
            } finally {
                FentaniaReportsManager.Instance.SetReportCreator(null);
            }
            var popup = application.ShowViewStrategy.Windows.Last();
            var list = (ListView)popup.View;
            Assert.Equal(TemplateContext.PopupWindow, popup.Context);
            // The picker list is read-only and carries the parameters in its Tag.
            Assert.False(list.Editor.AllowEdit);
            Assert.Same(parameters, list.Tag);
            Assert.Equal(template.ReportId, list.CollectionSource.List.Cast<ITextTemplate>().Single().ReportId);
        }

        [Fact]
        public void CreatingAReportNeedsThePlatformModuleAKnownActionAndAKnownReport() {
            var application = SetUp("fentania-reports-errors");
            var objectSpace = application.CreateObjectSpace();
            var frame = application.CreateWindow(TemplateContext.View, null, true);
            frame.SetView(application.CreateDetailView(objectSpace, objectSpace.CreateObject<ISalesParameters>()));
            var create = (DevExpress.ExpressApp.Actions.SimpleAction)frame.GetController<Fentania.Reports.Controllers.CreateReportViewController>().Actions["saCreateReport"];
            // Without a report creator, executing the create action throws a
            // UserFriendlyException.
            Assert.Contains("ReportCreator is not set", Assert.Throws<UserFriendlyException>(() => create.DoExecute()).Message);

            var service = new FentaniaReportUIServiceFactoryBase<TextReportUIService>().CreateReportUIService();
            // A feature value DoAction does not handle throws with this message.
            Assert.Equal("Invalid report template action.", Assert.Throws<InvalidOperationException>(() => service.DoAction((FentaniaReportUIServiceFeatures)8, null)).Message);
            // An id with no report in the model throws an ArgumentException.
            Assert.Throws<ArgumentException>(() => TypeFentaniaReport.GetReportModel("Missing"));
        }
    }
}
