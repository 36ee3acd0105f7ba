/*
 * Computes a template type's SupportedExportFormats in the model from its builder features.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;

namespace Fentania.Reports.Model {

    [DomainLogic(typeof (IModelFentaniaReportTemplateType))]
    public class ModelFentaniaReportTemplateTypeLogic {
        public static string[] Get_SupportedExportFormats(IModelFentaniaReportTemplateType node) {
            // Each export format is cast to a builder-feature flag by its numeric value and kept
            // when ReportBuilderFeatures has that flag, so formats and features must share values.
            // The names of the kept formats are returned.
            string[] supportedExportFormats =
                typeof(FentaniaReportExportFormat)
                .GetEnumValues()
                .Cast<FentaniaReportExportFormat>()
                .Where(format => node.ReportBuilderFeatures.HasFlag((FentaniaReportBuilderFeatures)format))
                .Select(format => format.ToString()).ToArray();
            return supportedExportFormats;
        }
    }
}
