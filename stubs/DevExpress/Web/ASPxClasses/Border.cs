// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses {
    // A control's border settings.
    public class Border {
        public Unit BorderWidth { get; set; }
    }
}
