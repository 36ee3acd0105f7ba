// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.ExpressApp.Web.Controls {
    // Where a template shows its frame's view: the view's control goes first, before any controls
    // the template put here itself. A view control without an ID gets one, so that the names of its
    // fields are the same on the page and on its postback (where it is the only view made).
    public class ViewSiteControl : Panel {
        public ViewSiteControl() {
            // The view's editors are in the same naming container, under their members' names (e.g. "View").
            ViewHolder = new PlaceHolder { ID = "ViewHolder" };
            Controls.Add(ViewHolder);
        }
        internal PlaceHolder ViewHolder { get; private set; }
        public Control ViewControl {
            get { return ViewHolder.Controls.Count > 0 ? ViewHolder.Controls[0] : null; }
        }
        public void SetViewControl(Control control) {
            if (ViewControl == control) return;
            ViewHolder.Controls.Clear();
            if (control != null && control.ID == null) control.ID = "ViewControl";
            if (control != null) ViewHolder.Controls.Add(control);
        }
    }
}
