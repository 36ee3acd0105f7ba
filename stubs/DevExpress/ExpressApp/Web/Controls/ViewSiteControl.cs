// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.ExpressApp.Web.Controls {
    // Where a template shows its frame's view: the view's control goes first, before any controls
    // the template put here itself.
    public class ViewSiteControl : Panel {
        public ViewSiteControl() {
            ViewHolder = new PlaceHolder { ID = "View" };
            Controls.Add(ViewHolder);
        }
        internal PlaceHolder ViewHolder { get; private set; }
        public Control ViewControl {
            get { return ViewHolder.Controls.Count > 0 ? ViewHolder.Controls[0] : null; }
        }
        public void SetViewControl(Control control) {
            if (ViewControl == control) return;
            ViewHolder.Controls.Clear();
            if (control != null) ViewHolder.Controls.Add(control);
        }
    }
}
