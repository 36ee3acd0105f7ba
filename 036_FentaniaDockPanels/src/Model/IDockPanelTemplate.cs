/*
 * Frame template for a dock panel, holding the platform's dock panel object.
 */
using DevExpress.ExpressApp.Templates;
using Fentania.Templates;

namespace Fentania.DockPanels.Model {
	public interface IDockPanelTemplate : IWindowTemplate, IFrameTemplate, INotifyUserVisibilityChanged {
		object DockPanel { get; set; }
	}
}
