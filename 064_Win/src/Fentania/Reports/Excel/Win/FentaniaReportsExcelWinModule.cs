/*
 * Configures the Windows Excel reports module, which depends on three other modules. It exposes
 * two folder settings whose defaults are assigned lazily on first read: reports go to the user's
 * temp folder and templates to the application base directory. Setup registers the Windows UI
 * service factory for ExcelFentaniaReportTemplate with the report manager singleton. The module
 * supplies no database updaters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Excel.Template.Win;
using Fentania.Reports.Excel.Win.UI;
using Fentania.Reports.UI;
using Fentania.Reports.Win;

namespace Fentania.Reports.Excel.Win
{
    [ToolboxBitmap(typeof(FentaniaReportsExcelWinModule), "Bitmaps256.Reports_Excel_Win.ico")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabNameAttribute("Fentania 14.1: Modules")]
    public sealed partial class FentaniaReportsExcelWinModule : ModuleBase
    {
        private string _excelReportsPath;
        private string _excelTemplatesPath;

        public string ExcelReportsPath
        {
            // The first read stores the temp path, so it is fixed from then on; assigning null
            // makes the next read store it again.
            get { return _excelReportsPath ?? (_excelReportsPath = Path.GetTempPath()); }
            set { _excelReportsPath = value; }
        }

        public string ExcelTemplatesPath
        {
            // Not set, the templates are the ones beside the program, wherever it is started from.
            get { return _excelTemplatesPath ?? (_excelTemplatesPath = AppDomain.CurrentDomain.BaseDirectory); }
            // The UI service copies both paths in its constructor, so a later change here doesn't
            // reach a service that already exists.
            set { _excelTemplatesPath = value; }
        }

        public FentaniaReportsExcelWinModule()
        {
            InitializeComponent();
        }


        #region VersionController

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // No schema or data updates belong to this module.
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        #endregion

        public override void Setup(XafApplication application)
        {
            base.Setup(application);

            // Registering after base.Setup makes Excel templates use the Windows service for
            // preview, open and save.
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<ExcelFentaniaReportTemplate>(new WinExcelFentaniaReportUIServiceFactory());
        }
    }
}
