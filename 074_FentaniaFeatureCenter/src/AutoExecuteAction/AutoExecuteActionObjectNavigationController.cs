/*
 * When a processed shortcut names the AutoExecuteActionObject detail view, supplies a view of a
 * new AutoExecuteActionObject in a fresh object space and marks the shortcut handled.
 */
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.AutoExecuteAction
{
	public class AutoExecuteActionObjectNavigationController : WindowController
	{
		void Application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e)
		{
			if (e.Shortcut.ViewId == "AutoExecuteActionObject_DetailView")
			{
				e.View = Application.CreateDetailView(Application.CreateObjectSpace(), new AutoExecuteActionObject(), true);
				e.Handled = true;
			}
		}
		protected override void OnFrameAssigned()
		{
			base.OnFrameAssigned();
		}
	}
}
