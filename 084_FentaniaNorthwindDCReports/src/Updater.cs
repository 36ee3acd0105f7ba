/*
 * Runs after a database schema update to register the Orders file report template and set its
 * output file name. It then commits the change through the updater's object space.
 */
using System;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp;
using Fentania.Reports.Xaf;
using Fentania.Reports.File;
using Fentania.Reports.Excel;
using Fentania.Northwind.DC.Reports.OrderXaf;
using Fentania.Reports;
using Fentania.Northwind.DC.Reports;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.Reports
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            // The base update runs first so that its own database changes are applied before this
            // template is registered.
            base.UpdateDatabaseAfterUpdateSchema();
            // Registers the Orders file template with its generator; the call returns a
            // FileFentaniaReportTemplate.
            var fentaniaReportTemplate = ObjectSpace.RegisterFileReportTemplate<OrderXafReport, OrderFileReportGenerator>();
            // The name pattern embeds Parameters.DateBegin and Parameters.DateEnd, each formatted
            // day.month.year, so each generated file names the period it covers.
            fentaniaReportTemplate.TemplateFileName = "Orders_{0:Parameters.DateBegin:dd.MM.yyyy}-{0:Parameters.DateEnd:dd.MM.yyyy}";
            // The template and its name are kept only once committed; without this call the
            // registration is lost with the object space.
            ObjectSpace.CommitChanges();
        }
    }
}
