/*
 * Contract for a collapsible group template: caption, visibility, content panel and switcher
 * control.
 */
using System.Web.UI.WebControls;

namespace Fentania.Editors.Web {
	public interface IGroupPropertyEditorTemplate {
		void SetCaption(string caption);
		void SetShow(bool show);
		Panel ContentPanel { get; }
		WebControl Switcher { get; }
	}
}
