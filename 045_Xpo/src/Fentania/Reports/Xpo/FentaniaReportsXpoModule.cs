/*
 * XAF module that adds no database updaters and declares the two report modules it depends on, so
 * adding it to an application also loads them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Reports;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base.General;

using DevExpress.Xpo;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using Fentania.Reports.Xaf;

namespace Fentania.Reports.Xpo
{
    [ToolboxBitmap(typeof(FentaniaReportsXpoModule), "Bitmaps256.Reports_Xpo.ico"), DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaReportsXpoModule : ModuleBase
    {
        private IContainer components;

        public FentaniaReportsXpoModule()
        {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // An empty updater set means that a database version change runs no schema or data
            // update code for this module.
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            // 
            // FentaniaReportsXpoModule
            // 
            this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Xaf.FentaniaReportsXafModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
        }
    }
}
