// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    // A detail view item that shows an image.
    public interface IModelStaticImage : IModelViewItem {
        string ImageName { get; set; }
    }
}
