// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Web {
    // The table RenderHelper makes.
    public class TableEx : System.Web.UI.WebControls.Table {
    }
}
