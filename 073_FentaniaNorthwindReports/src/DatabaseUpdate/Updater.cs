/*
 * Prepares this module's reports when XAF updates the database. After the base update step, it
 * first initializes typed report data sources through the object space and then deploys the
 * reports found in this module's assembly.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Northwind.Reports.DatabaseUpdate
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion){}
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
            //Инициализация отчетов
            Fentania.Reports.Xpo.TypedReportDataSourceHelper.InitializeTypedReports(ObjectSpace);

            Fentania.Reports.Xpo.Services.DeployTypedReportsHelper.DeployReports(GetType().Assembly, ObjectSpace);
        }
    }
}
