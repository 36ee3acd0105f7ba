/*
 * Base event data holding one dock panel item, fixed at construction.
 */
using System;

namespace Fentania.DockPanels {
	public class DockPanelItemEventArgs : EventArgs {
		public DockPanelItem DockPanelItem { get; private set; }
		public DockPanelItemEventArgs(DockPanelItem item) {
			DockPanelItem = item;
		}
	}
}
