// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    // A file kept in a business object's property.
    public interface IFileData {
    }
}
