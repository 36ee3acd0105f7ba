// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public enum StaticHorizontalAlign { NotSet, Left, Center, Right, Justify }
    public enum StaticVerticalAlign { NotSet, Top, Middle, Bottom }
}
