using DevExpress.ExpressApp.Model;

namespace Fentania.Reports.Model {
    /// <summary>
    /// The report nodes, one per report type, filled by FentaniaReportsModelNodesGenerator.
    /// </summary>
    public interface IModelFentaniaReports : IModelNode, IModelList<IModelFentaniaReport> {
    }
}
