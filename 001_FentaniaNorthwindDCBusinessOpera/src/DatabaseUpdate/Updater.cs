/*
 * Module database updater that adds no update steps, passing the object space and current database
 * version to ModuleUpdater.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Updating;
using Fentania.Northwind.DC.Classifiers;

namespace Fentania.Northwind.DC.BusinessOperations.DatabaseUpdate {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) {}
    }
}
