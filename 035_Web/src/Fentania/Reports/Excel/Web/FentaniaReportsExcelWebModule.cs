/*
 * XAF module for the web side of Excel reporting. It declares the modules it depends on and
 * supplies the folders for generated reports and templates. During Setup it registers the web UI
 * service factory for Excel report templates with the shared reports manager. Both folder
 * properties are filled lazily on first read, so assigning them before that read replaces the
 * defaults.
 */
namespace Fentania.Reports.Excel.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.Utils;
    using Fentania.Reports.UI;
    using Fentania.Reports.Excel.Web.UI;
    using Fentania.Reports.Web;

    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class FentaniaReportsExcelWebModule : ModuleBase {
        private IContainer components;
        private string _excelReportsPath;
        private string _excelTemplatesPath;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaReportsWebModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaReportsExcelModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
        }

        public const string DefaultExcelTemplatesPath = "~/App_Data/ExcelTemplates";
        
        public string ExcelReportsPath {
            // Defaults to the system temp folder; the result is cached, so later reads return the
            // same path.
            get { return _excelReportsPath ?? (_excelReportsPath = System.IO.Path.GetTempPath()); }
            set { _excelReportsPath = value; }
        }

        public string ExcelTemplatesPath {
            // The virtual templates path can only be mapped during an HTTP request. Outside one,
            // an empty path is cached and kept even if a request is available later, unless the
            // property is assigned.
            get { return _excelTemplatesPath ?? (_excelTemplatesPath = (HttpContext.Current != null) ? HttpContext.Current.Server.MapPath(DefaultExcelTemplatesPath) : String.Empty); }
            set { _excelTemplatesPath = value; }
        }

        public FentaniaReportsExcelWebModule() {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // The module supplies no database updaters.
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Excel report templates shown in the web application get their UI services from this
            // factory.
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<ExcelFentaniaReportTemplate>(new WebExcelFentaniaReportUIServiceFactory());
        }
    }
}
