// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // An object space working inside another one, which its changes go to.
    public interface INestedObjectSpace : IObjectSpace {
        IObjectSpace ParentObjectSpace { get; }
    }
}
