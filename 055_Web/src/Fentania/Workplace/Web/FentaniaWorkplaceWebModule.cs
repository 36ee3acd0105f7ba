/*
 * Web module that pulls in the core workplace module and the ASP.NET system module, and installs
 * the web flavour of the workplace manager during application setup. It adds no database updaters.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.Utils;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using System.Drawing;
using Fentania.Workplace;

namespace Fentania.Workplace.Web
{
    [ToolboxItemFilter("Xaf.Platform.Web"),
    ToolboxBitmap(typeof(FentaniaWorkplaceWebModule), "Bitmaps256.Workplace_Web.ico"),
    ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaWorkplaceWebModule : ModuleBase
    {
        private IContainer components = null;
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
                components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaWorkplaceModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
        }
        public FentaniaWorkplaceWebModule()
        {
            InitializeComponent();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // The manager is a process-wide singleton, so only the first setup creates it, and
            // later setups reuse it even for another application instance. The cast requires the
            // application to be a WebApplication.
            if (WorkplaceManager.Instance == null) {
                WorkplaceManager.SetInstance(new WebWorkplaceManager((WebApplication)application, new WebWorkplaceConfig()));
            }
        }
    }
}
