/*
 * Abstract base that lets data-miner operations meet IDataMinerOperation by overriding
 * GetDataOfReport.
 */
using DevExpress.Persistent.Base;

namespace Fentania.Reports
{
    [VisibleInReports(false)]
    public abstract class DataMinerOperationBase : IDataMinerOperation
    {
        public abstract BaseReportDataSource GetDataOfReport(object reportParameters);
    }
}
