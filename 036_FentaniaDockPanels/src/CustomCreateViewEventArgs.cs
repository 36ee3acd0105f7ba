/*
 * Event data that lets a handler supply the View for a dock panel item.
 */
using DevExpress.ExpressApp;

namespace Fentania.DockPanels {
	public class CustomCreateViewEventArgs : DockPanelItemEventArgs {
		public CustomCreateViewEventArgs(DockPanelItem item) : base(item) { }
		public View View { get; set; }
	}
}
