/*
 * Windows Forms URL manager that returns an empty URL for every view shortcut.
 */
using DevExpress.ExpressApp;

namespace Fentania.Win {
	public class FentaniaUrlManagerWin : FentaniaUrlManager {
		protected override string BuildUrlCore(ViewShortcut shortcut) {
			return string.Empty;
		}
	}
}
