/*
 * Keeps a report info detail view working after its object space reloads. On each reload it gives
 * the current report info the session of the reloaded XPO object space, so its template and
 * parameter collections read through that session. The handler is attached on activation and
 * removed on deactivation.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.Reports;

namespace Fentania.Reports.ReportInfo
{
	public class FentaniaReportInfoDetailViewController : ViewController<DetailView>
	{
		public FentaniaReportInfoDetailViewController()
		{
			TargetObjectType = typeof(FentaniaReportInfo);
		}

		protected override void OnActivated()
		{
			base.OnActivated();

            View.ObjectSpace.Reloaded += DetailViewObjectSpace_Reloaded;
        }

        protected override void OnDeactivated()
        {
            View.ObjectSpace.Reloaded -= DetailViewObjectSpace_Reloaded;

            base.OnDeactivated();
        }

        void DetailViewObjectSpace_Reloaded(object sender, EventArgs eventArgs)
        {
            FentaniaReportInfo reportInfo = View.CurrentObject as FentaniaReportInfo;
            var xpObjectSpace = View.ObjectSpace as XPObjectSpace;

            // Views of other objects, or object spaces that are not XPO-based, are left unchanged.
            if (reportInfo == null || xpObjectSpace == null)
            {
                return;
            }

            reportInfo.Session = xpObjectSpace.Session;
        }
    }
}
