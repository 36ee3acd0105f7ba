/*
 * Declares the web Docflow module. Its constructor lists the modules that must load with it, and
 * its updater hook hands database updates to the Docflow updater.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using Fentania.Model;
using DevExpress.Utils;
using Fentania;

namespace Fentania.Docflow.Web {
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaDocflowWebModule), "Bitmaps256.Docflow_Web.ico")]
    [ToolboxItemFilterAttribute("Xaf.Platform.Web")]
    public sealed partial class FentaniaDocflowWebModule : ModuleBase {

		public FentaniaDocflowWebModule() {
			InitializeComponent();
            // Listing these types makes the framework load the web file-attachment and HTML editor
            // modules, the core Docflow module and the shared BC and editor web modules along with
            // this one.
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.FileAttachments.Web.FileAttachmentsAspNetModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaDocflowModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.HtmlPropertyEditor.Web.HtmlPropertyEditorAspNetModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Web.FentaniaBCWebModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Editors.Web.FentaniaEditorsWebModule));
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // Exactly one updater is returned, built from the given object space and the version
            // read from the database.
            ModuleUpdater updater = new Fentania.Docflow.DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
    }
}
