// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxPanel {
    // A <div> holding its controls.
    public class ASPxPanel : ASPxWebControl, INamingContainer {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            clientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
    }
}
