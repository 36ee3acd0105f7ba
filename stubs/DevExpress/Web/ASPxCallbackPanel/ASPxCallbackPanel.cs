// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxCallbackPanel {
    // A panel whose callback (a postback to it with a parameter) raises Callback. Named by ClientInstanceName, it has a
    // client object: PerformCallback posts its callback (the page drawn for it shows the panel anew), InCallback tells
    // whether that post is on its way; the page drawn for its callback runs its client EndCallback as it loads.
    public class ASPxCallbackPanel : DevExpress.Web.ASPxPanel.ASPxPanel, IPostBackEventHandler {
        private bool calledBack;
        public event CallbackEventHandlerBase Callback;
        public bool HideContentOnCallback { get; set; }
        public void RaisePostBackEvent(string eventArgument) {
            calledBack = true;
            if (Callback != null) Callback(this, new CallbackEventArgsBase(eventArgument));
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (string.IsNullOrEmpty(ClientInstanceName)) return;
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, "window['" + ClientInstanceName + "'] = { InCallback: function() { return !!this.posted; },"
                + " PerformCallback: function(parameter) { this.posted = true; __doPostBack('" + UniqueID + "', parameter); } };"
                + (calledBack && ClientSideEvents.EndCallback != null ? " (" + ClientSideEvents.EndCallback + ")(window['" + ClientInstanceName + "'], {});" : ""), true);
        }
    }
}
