/*
 * Model extension that gives a business class a DockPanels child node of panel settings.
 */
using System.ComponentModel;

namespace Fentania.DockPanels.Model {
	public interface IModelClassDocking {
		[Description("Provides access to the DockPanels child node.")]
		IModelClassDockPanels DockPanels { get; }
	}
}
