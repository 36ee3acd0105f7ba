// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;

namespace DevExpress.Web.ASPxPanel {
    // The content of a panel: its controls, written in place.
    public class PanelContent : Control {
    }
}
