using DevExpress.ExpressApp.Model;
using Fentania.Reports.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Reports.Model {
    /// <summary>
    /// Fills the reporting node with its two child lists.
    /// </summary>
    public class FentaniaReportsModelNodesGenerator : ModelNodesGeneratorBase {
        /// <summary>
        /// The names must match the property names on IModelFentaniaReportingNode.
        /// </summary>
        protected override void GenerateNodesCore(ModelNode node) {
            node.AddNode<IModelFentaniaReports>("Reports");
            node.AddNode<IModelFentaniaReportTemplateTypes>("TemplateTypes");

        }
    }
}
