/*
 * Web configuration that resolves the model difference path to the physical folder of the current
 * request, or to an empty string outside a request.
 */
using DevExpress.ExpressApp.DC;
using System.Web;

namespace Fentania.Workplace.Web {
    public class WebWorkplaceConfig : WorkplaceConfig {
        protected override string GetModelDifferenceFilePath() {
            if (HttpContext.Current != null) {
                return HttpContext.Current.Server.MapPath("");
            }
            return "";
        }
    }
}
