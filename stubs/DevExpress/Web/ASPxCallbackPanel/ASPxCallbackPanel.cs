// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxCallbackPanel {
    // A panel whose callback (a postback to it with a parameter) raises Callback.
    public class ASPxCallbackPanel : DevExpress.Web.ASPxPanel.ASPxPanel, IPostBackEventHandler {
        public event CallbackEventHandlerBase Callback;
        public bool HideContentOnCallback { get; set; }
        public void RaisePostBackEvent(string eventArgument) {
            if (Callback != null) Callback(this, new CallbackEventArgsBase(eventArgument));
        }
    }
}
