/*
 * Event data for AddCustomDockPanels handlers, whose added models AddDockPanels turns into panel
 * items.
 */
using System;
using System.Collections.Generic;
using Fentania.DockPanels.Model;

namespace Fentania.DockPanels {
	public class AddCustomDockPanelsEventArgs : EventArgs {
		public AddCustomDockPanelsEventArgs() {
			Panels = new List<IModelDockPanel>();
		}
		public List<IModelDockPanel> Panels { get; private set; }
	}
}
