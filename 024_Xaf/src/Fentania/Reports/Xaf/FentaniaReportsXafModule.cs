/*
 * Declares an XAF module that makes the Fentania reports module a required dependency when it is
 * constructed, supplies no database updaters, and during Setup registers the
 * XafFentaniaReportTemplate domain component as an entity.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using Expr = System.Diagnostics.Debug;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Utils;
using Fentania.Reports;


namespace Fentania.Reports.Xaf
{
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaReportsXafModule), "Bitmaps256.Reports_Xaf.ico")]
    public sealed class FentaniaReportsXafModule : ModuleBase
    {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
        }


        public FentaniaReportsXafModule()
        {
            InitializeComponent();
        }

        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(DevExpress.ExpressApp.IObjectSpace objectSpace, Version versionFromDB)
        {
            // No schema or data updates are run for this module, whatever version the database
            // reports.
            return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // Registration comes after base setup and uses the interface's own name, so that XAF
            // builds a persistent class for the template interface.
            XafTypesInfo.Instance.RegisterEntity("XafFentaniaReportTemplate", typeof(XafFentaniaReportTemplate));
        }
    }
}
