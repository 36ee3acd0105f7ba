// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxEditors {
    // A list editor shown as a drop-down.
    public abstract class ASPxDropDownEditBase : ASPxListEdit {
        public bool AllowUserInput { get; set; }
        public bool ShowShadow { get; set; }
        public bool AllowMouseWheel { get; set; }
    }
}
