/*
 * Wraps a template-type model node, which must not be null, and creates report builders from it.
 * CreateReportBuilder instantiates the node's ReportBuilderType by reflection and passes the
 * template and parameters. That type therefore needs a public constructor taking those two
 * arguments in that order.
 */
using DevExpress.ExpressApp.Utils;
using Fentania.Reports.Model;

namespace Fentania.Reports
{
    public class FentaniaReportTemplateInfo
    {
        private readonly IModelFentaniaReportTemplateType _model;

        public FentaniaReportTemplateInfo(IModelFentaniaReportTemplateType model)
        {
            Guard.ArgumentNotNull(model, "model");
            _model = model;
        }

        public IModelFentaniaReportTemplateType Model
        {
            get { return _model; }
        }

        public FentaniaReportBuilderBase CreateReportBuilder(FentaniaReportTemplateBase template,
            FentaniaReportParametersBase parameters)
        {
            return (FentaniaReportBuilderBase) System.Activator.CreateInstance(Model.ReportBuilderType, template, parameters);
        }

    }
}
