/*
 * Binds the generic base factory to WebXafFentaniaReportUIService and adds no members.
 */
using Fentania.Reports.UI;

namespace Fentania.Reports.Xaf.Web.UI {
	public class WebXafFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WebXafFentaniaReportUIService> {
	}
}
