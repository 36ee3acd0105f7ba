// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public interface IModelImageSource : IModelNode {
        [System.ComponentModel.DefaultValue("Images")]
        string Folder { get; set; }
    }
}
