/*
 * Declares the Windows Forms XAF reporting module. It requires the Fentania Windows reports
 * module, the Fentania XAF reports module and the DevExpress Windows Forms reports module. It
 * supplies no database updaters. In Setup, after the base setup, it registers a Windows UI service
 * factory for XafFentaniaReportTemplate with the shared reports manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Reports.Win;

namespace Fentania.Reports.Xaf.Win {
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaReportsXafWinModule), "Bitmaps256.Reports_Xaf_Win.ico")]
    public sealed class FentaniaReportsXafWinModule : ModuleBase {
        private IContainer components;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// XAF loads the listed module types together with this one, so their controllers and types
        /// are available here.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaReportsWinModule));
            RequiredModuleTypes.Add(typeof(FentaniaReportsXafModule));
            // The report designer and wizard that the controllers open.
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule));
        }

        public FentaniaReportsXafWinModule() {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // No schema or data updates are supplied, whatever version the database reports.
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        /// <summary>
        /// Registers the Windows UI service factory for XafFentaniaReportTemplate once the base
        /// setup has run, so preview and save-to-file work for those templates.
        /// </summary>
        public override void Setup(XafApplication application) { 
            base.Setup(application);
            FentaniaReportsManager.Instance.RegisterUIServiceFactory<XafFentaniaReportTemplate>(new UI.WinXafFentaniaReportUIServiceFactory());
        }
    }
}
