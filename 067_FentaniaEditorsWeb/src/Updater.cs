namespace Fentania.Editors.Web {
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.Xpo;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.BaseImpl;
    
    /// <summary>
    /// The Updater class can override methods of the ModuleUpdater class, in order to add custom logic for updating a database.
    /// </summary>
    public class Updater : ModuleUpdater {
        /// <summary>
        /// Passes the object space and database version straight to ModuleUpdater.
        /// </summary>
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
            base(objectSpace, currentDBVersion) { }
        /// <summary>
        /// Adds no data of its own; only the base update logic runs.
        /// </summary>
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
