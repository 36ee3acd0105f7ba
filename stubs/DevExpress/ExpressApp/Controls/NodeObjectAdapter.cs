// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Controls {
    // What a tree control asks of its objects (see TreeNodeInterfaceAdapter).
    public abstract class NodeObjectAdapter {
        public IObjectSpace ObjectSpace { get; set; }
    }
}
