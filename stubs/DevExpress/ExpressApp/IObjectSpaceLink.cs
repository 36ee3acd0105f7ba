// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // A business object that keeps the object space it belongs to.
    public interface IObjectSpaceLink {
        IObjectSpace ObjectSpace { get; set; }
    }
}
