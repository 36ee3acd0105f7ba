/*
 * When a processed shortcut names the AggregatedActionObject detail view, supplies a view of a new
 * AggregatedActionObject in a fresh object space and marks the shortcut handled.
 */
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.AggregatedAction {
	public class AggregatedNavigationController : WindowController {
		void Application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e) {
			if(e.Shortcut.ViewId == "AggregatedActionObject_DetailView") {
				e.View = Application.CreateDetailView(Application.CreateObjectSpace(), new AggregatedActionObject(), true);
				e.Handled = true;
			}
		}
		protected override void OnFrameAssigned() {
			base.OnFrameAssigned();
		}
	}
}
