// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Layout {
    // How a layout group places its items.
    public enum FlowDirection { Vertical, Horizontal }
}
