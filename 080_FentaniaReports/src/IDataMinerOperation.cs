/*
 * Contract for operations that turn a report parameters object into its data source.
 */
using DevExpress.Persistent.Base;

namespace Fentania.Reports
{
    [VisibleInReports(false)]
    public interface IDataMinerOperation
    {
        BaseReportDataSource GetDataOfReport(object reportParameters);
    }
}
