// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils.Controls {
    // The direction of an expand button's arrow.
    public enum ExpandButtonMode { Normal, Inverted }
}
