using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Model;
using Fentania.Reports.Model;
using Fentania.Reports.ReportInfo;

namespace Fentania.Reports {
    [ToolboxTabName("Fentania 14.1: Modules")]
    [System.Drawing.ToolboxBitmap(typeof(FentaniaReportsModule), "Bitmaps256.Reports.ico")]
    public sealed class FentaniaReportsModule : DevExpress.ExpressApp.ModuleBase {
        private IContainer components;

        public FentaniaReportsModule() {
            InitializeComponent();
        }
        /// <summary>
        /// This module has no database updaters, so it neither seeds nor migrates data.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Every collection source for FentaniaReportInfo becomes an
            // FentaniaReportInfoCollectionSource. For other types the default source is kept.
            application.CreateCustomCollectionSource += application_CreateCustomCollectionSource;
            XafTypesInfo.Instance.RegisterSharedPart(typeof(FentaniaReportParametersBase));
            //Shareable parameters of the report
            XafTypesInfo.Instance.RegisterSharedPart(typeof(FentaniaReportTemplateBase));
            //report templates
        }
        private void application_CreateCustomCollectionSource(object sender, CreateCustomCollectionSourceEventArgs e) {
            if (e.ObjectType == typeof(FentaniaReportInfo)) {
                e.CollectionSource = new FentaniaReportInfoCollectionSource(e.ObjectSpace, e.ObjectType, e.Mode);
            }
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Adds the Reporting node to the Fentania model node, which Extensions.Reporting then
            // reads.
            extenders.Add<IModelFentania, IModelFentaniaReporting>();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Makes FentaniaModule a required module, so it is loaded along with this one.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
        }
    }
}
