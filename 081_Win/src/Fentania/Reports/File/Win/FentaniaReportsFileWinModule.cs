/*
 * Windows Forms module that, through its designer-generated InitializeComponent, requires the file
 * reports module, supplies no database updaters, and during Setup registers the factory producing
 * the Windows UI service for file templates.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.Reports.File;
using Fentania.Reports.File.Win.UI;

namespace Fentania.Reports.File.Win
{
    public sealed partial class FentaniaReportsFileWinModule : ModuleBase {
        public FentaniaReportsFileWinModule() {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Registration runs after base setup, keyed on the template type.
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<FileFentaniaReportTemplate>(new WinFileFentaniaReportUIServiceFactory());
        }
    }
}
