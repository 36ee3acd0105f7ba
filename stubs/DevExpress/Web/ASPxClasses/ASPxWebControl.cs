// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses {
    // The base of the plain ASPx controls: a WebControl that renders a <div> (or its own tag).
    public class ASPxWebControl : WebControl, System.Web.UI.IPostBackEventHandler {
        public ASPxWebControl() : base(System.Web.UI.HtmlTextWriterTag.Div) {
        }
        // Raised when a callback of any ASPx control fails; web programs send it to their error handler.
        public static event EventHandler CallbackError;
        public string ClientInstanceName { get; set; }
        // Focus asked before the control is on a page is set when the page loads it.
        public new void Focus() {
            if (Page != null) base.Focus();
            else Load += delegate { base.Focus(); };
        }
        // A postback to the control (its UniqueID as the event target) with the client's argument.
        void System.Web.UI.IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
            RaisePostBackEvent(eventArgument);
        }
        protected virtual void RaisePostBackEvent(string eventArgument) {
        }
        protected static void RaiseCallbackError(object sender) {
            if (CallbackError != null) CallbackError(sender, EventArgs.Empty);
        }
    }
}
