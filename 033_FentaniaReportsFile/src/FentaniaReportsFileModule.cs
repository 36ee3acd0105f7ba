using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Reports.File
{
    /// <summary>
    /// Provides the capability of generating reports and saving them to excel, word, pdf or html review files. 
    /// </summary>
    public sealed partial class FentaniaReportsFileModule: ModuleBase {
        public FentaniaReportsFileModule() {
            InitializeComponent();
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // The template interface is registered as a domain component entity during Setup,
            // before the application builds its types.
            DevExpress.ExpressApp.XafTypesInfo.Instance.RegisterEntity("FileFentaniaReportTemplate", typeof(FileFentaniaReportTemplate));
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // No module updaters run; templates are registered through RegisterFileReportTemplate
            // instead.
            return ModuleUpdater.EmptyModuleUpdaters;
        }
    }
}
