/*
 * Declares the XAF module for the order reports. Its only behaviour is to give XAF one Updater,
 * built from the object space and the stored database version, so report setup runs during
 * database updates.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.Northwind.Reports
{
    public sealed class FentaniaNorthwindReportsModule : ModuleBase
    {
        private IContainer components;

        public FentaniaNorthwindReportsModule()
        {
            InitializeComponent();   
        }

        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, System.Version versionFromDB)
        {
            return new DevExpress.ExpressApp.Updating.ModuleUpdater[] { new DatabaseUpdate.Updater(objectSpace, versionFromDB) };
        }

        protected override void Dispose(bool disposing)
        {
            // The null check is needed because InitializeComponent assigns nothing to components.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
