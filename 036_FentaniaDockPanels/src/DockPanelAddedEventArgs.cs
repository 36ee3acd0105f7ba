/*
 * Carries the item that AddDockPanel has just stored to DockPanelAdded handlers.
 */
using System;
namespace Fentania.DockPanels {
	public class DockPanelAddedEventArgs : EventArgs {
		public DockPanelItem DockPanel { get; set;  }
	}
}
