// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    public interface IObjectSpaceProvider {
        string ConnectionString { get; set; }
        IObjectSpace CreateObjectSpace();
        IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema);
    }
}
