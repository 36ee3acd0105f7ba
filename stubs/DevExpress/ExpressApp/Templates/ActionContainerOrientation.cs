// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Templates {
    public enum ActionContainerOrientation { Horizontal, Vertical }
}
