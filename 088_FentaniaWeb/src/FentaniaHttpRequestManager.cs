/*
 * Chooses the template context for the current request: a TemplateContext given in the view
 * shortcut is used first, then the context of the popup window found by the requested popup action
 * id, and otherwise the default manager's choice.
 */
using System.Web;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Web {
	public class FentaniaHttpRequestManager : DefaultHttpRequestManager, IHttpRequestManager {
		TemplateContext IHttpRequestManager.GetTemplateContext() {
			var viewShortcut = GetViewShortcut();
			var templContext = viewShortcut["TemplateContext"];
			if(!string.IsNullOrEmpty(templContext)) {
				return (TemplateContext)templContext;
			}
			else {
				var actionId = GetPopupWindowShowActionId();
				if(!string.IsNullOrEmpty(actionId)) {
					TemplateContext window = ((Frame)WebApplication.Instance.PopupWindowManager.FindRequestedWindowByActionId(actionId)).Context;
					// A lookup popup does not use its own context here and falls through to the
					// default choice.
					if(window != TemplateContext.LookupWindow) {
						return window;
					}
				}
				return base.GetTemplateContext();
			}
		}
	}
}
