/*
 * Declares the web reports module. It requires the ASP.NET reports module, the core reports
 * module, the Fentania reports module and the ASP.NET system module. It supplies no database
 * updaters. During setup, it installs a WebReportCreator into the shared FentaniaReportsManager,
 * so report creation through that manager goes through the web dialog setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Reports.Web;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Fentania.Reports.UI;
using Fentania.Reports.Web.UI;

namespace Fentania.Reports.Web
{
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Web")]
    [ToolboxBitmap(typeof(FentaniaReportsWebModule),
        "Bitmaps256.Reports_Web.ico")]
    public sealed class FentaniaReportsWebModule : ModuleBase
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The framework loads these modules before this one. Removing one would drop the
        /// controllers and types this module builds on.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(ReportsAspNetModule));
            RequiredModuleTypes.Add(typeof(ReportsModule));
            RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
            RequiredModuleTypes.Add(typeof(SystemAspNetModule));
        }

        #endregion

        public FentaniaReportsWebModule()
        {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Returning the empty set means that a version change in the database triggers no
            // update code from this module.
            return ModuleUpdater.EmptyModuleUpdaters;
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // This runs after base.Setup, so the creator is replaced only once the module itself
            // is set up.
            FentaniaReportsManager.Instance.SetReportCreator(new WebReportCreator());
        }
    }
}
