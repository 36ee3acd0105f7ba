// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxGlobalEvents {
    // Client handlers for the events of every ASPx control of the page: written as data-* attributes of an empty <div>.
    public class ASPxGlobalEvents : ASPxWebControl {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
    }
}
