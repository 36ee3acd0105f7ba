using Fentania.Reports.Model;
using Fentania.Reports.UI;

namespace Fentania.Reports.Xaf.Win.UI {
	/// <summary>
	/// Produces WinXafFentaniaReportUIService instances for the reports manager.
	/// </summary>
	public class WinXafFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WinXafFentaniaReportUIService> {
	}
}
