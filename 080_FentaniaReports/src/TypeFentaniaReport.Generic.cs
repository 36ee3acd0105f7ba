/*
 * Adds no members; it only constrains the data-source, parameter and parameterless data-miner
 * types.
 */
namespace Fentania.Reports
{
    public abstract class TypeFentaniaReport<TDataSource, TParameters, TOperation> : TypeFentaniaReport
        where TDataSource : BaseReportDataSource
        where TParameters : FentaniaReportParametersBase
        where TOperation : IDataMinerOperation, new()
    {
    }
}
