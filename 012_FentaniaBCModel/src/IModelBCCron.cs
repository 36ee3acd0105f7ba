/*
 * Schedule node for a cron expression of seven space-separated fields, from seconds through years,
 * with each field exposed as its own editable property.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using Fentania.BC.Model;

namespace Fentania.BC.Model
{
    [ModelPersistentName("Cron")]
    [ModelDisplayName("Расписание Cron")]
    [Custom("Caption", "Cron")]
    [ImageName("Model_Cron")]
    public interface IModelBCCron : IModelBCSchedule
    {
        /// <summary>
        /// Hidden, read-only full expression, built by IModelBCCron_Logic from the seven fields.
        /// </summary>
        [Browsable(false)]
        string cron { get; }


        /// <summary>
        /// Each Execute property maps to one field of Id through IModelBCCron_Logic, with "*" as
        /// the calculated default.
        /// </summary>
        [ModelValueCalculator("\"*\"")]
        string ExecuteSeconds { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteMinutes { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteHours { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteDaysOfMonth { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteMonths { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteDayOfWeeks { get; set; }

        [ModelValueCalculator("\"*\"")]
        string ExecuteYears { get; set; }
    }
}
