/*
 * Plugs Excel reporting into an XAF application. It declares FentaniaExcelTemplateModule and
 * FentaniaReportsModule as required modules, so the application loads them along with this one.
 * During Setup it registers ExcelFentaniaReportTemplate as an entity under that same name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;

using Fentania.Excel.Template;

namespace Fentania.Reports.Excel
{
    [ToolboxBitmap(typeof(FentaniaReportsExcelModule), "Bitmaps256.Reports_Excel.ico")]
    [ToolboxTabName("Fentania " + ProductInfo.MajorMinorVersion + ": Modules")]
    public sealed class FentaniaReportsExcelModule : ModuleBase
    {
        private IContainer components;

        public FentaniaReportsExcelModule()
        {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Returns no updaters, so this module performs no database schema or data updates.
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);

            XafTypesInfo.Instance.RegisterEntity("ExcelFentaniaReportTemplate", typeof(ExcelFentaniaReportTemplate));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor, so the dependencies are declared before the application
        /// collects modules.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(FentaniaExcelTemplateModule));
            RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
        }
    }
}
