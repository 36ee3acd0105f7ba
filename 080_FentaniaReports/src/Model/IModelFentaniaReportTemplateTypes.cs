using DevExpress.ExpressApp.Model;

namespace Fentania.Reports.Model {
    /// <summary>
    /// The template type nodes, one per template type with a builder and a UI service factory.
    /// </summary>
    public interface IModelFentaniaReportTemplateTypes : IModelNode, IModelList<IModelFentaniaReportTemplateType> {
    }
}
