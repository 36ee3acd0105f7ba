using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Updating;

namespace Fentania
{
    /// <summary>
    /// Module database updater; it adds no steps of its own beyond the base update.
    /// </summary>
    public class Updater : ModuleUpdater
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Updater" /> class.
        /// </summary>
        /// <param name="objectSpace">The object space.</param>
        /// <param name="currentDBVersion">The current D B version.</param>
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { 
        }
        /// <summary>
        /// Updates the database after update schema.
        /// </summary>
        public override void UpdateDatabaseAfterUpdateSchema() {
            // Only the base update runs here; data seeding for this module would go after this
            // call.
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
