using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using Fentania.DockPanels.DatabaseUpdate;
using Fentania.Model;
using Fentania.DockPanels.Model;

namespace Fentania.DockPanels
{
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxBitmap(typeof(FentaniaDockPanelsModule), "Bitmaps256.DockPanels.ico")]
    public sealed class FentaniaDockPanelsModule : ModuleBase
    {
        #region ctor
        public FentaniaDockPanelsModule()
        {
            InitializeComponent();
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// FentaniaModule must load first because the model extenders below extend its IModelFentania
        /// node.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
        }
        #endregion

        #region GetModuleUpdaters
        /// <summary>
        /// Returns a single updater for this module, built from the object space and the version
        /// stored in the database.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new DockPanels.DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        #endregion

        #region ExtendModelInterfaces
        /// <summary>
        /// Registers the docking model nodes on the application Fentania node, on every view and on
        /// every class, so the Docking() cast and panel settings become available.
        /// </summary>
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelFentania, IModelFentaniaDocking>();
            extenders.Add<IModelView, IModelViewDocking>();
            extenders.Add<IModelClass, IModelClassDocking>();
        }
        #endregion

        #region Dispose
		/// <summary>
		/// components is never assigned here, so only the base disposal does work unless a designer
		/// fills it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;
        #endregion
    }
}
