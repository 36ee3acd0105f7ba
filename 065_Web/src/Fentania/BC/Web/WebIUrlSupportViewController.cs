/*
 * Web version of the URL action that opens the controller's Url in a browser window via a startup
 * script registered on the current request's window. Nothing happens when there is no current
 * window or no UrlProvider.
 */
using System;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;
using Fentania.Model;

namespace Fentania.BC.Web {
	public class WebIUrlSupportViewController : IUrlSupportViewController {
		public override void GotoUrlCore(DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
			WebWindow webWindow = WebWindow.CurrentRequestWindow;
			if (webWindow != null && UrlProvider != null) {
				webWindow.RegisterStartupScript(string.Format("GotoUrl_{0}", View.Id), GetOpenUrlNewWindowScript(this.Url, this.UrlTarget));
			}
		}
		private static string GetOpenUrlNewWindowScript(string url, string urlTarget, bool scrollbars = true, bool resizable = true, bool status = false,
		bool toolbar = false, bool menubar = false, bool location = false) {
			// JavaScriptStringEncode escapes quotes, so the URL and target stay inside their
			// single-quoted literals. With the defaults this yields
			// window.open('u','t','scrollbars=yes,resizable=yes,status=no,toolbar=no,menubar=no,location=no').focus().
			return String.Format("window.open('{0}','{1}','scrollbars={2},resizable={3},status={4},toolbar={5},menubar={6},location={7}').focus();", HttpUtility.JavaScriptStringEncode(url), HttpUtility.JavaScriptStringEncode(urlTarget), GetYesNo(scrollbars), GetYesNo(resizable), GetYesNo(status), GetYesNo(toolbar), GetYesNo(menubar), GetYesNo(location));
		}
		private static string GetYesNo(bool yesNo) { return yesNo ? "yes" : "no"; }
	}
}
