// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils {
    // When a grid cell's editor opens (kept; the plain grid edits no cells in place).
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}
