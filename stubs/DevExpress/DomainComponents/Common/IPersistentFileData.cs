// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.Base;

namespace DomainComponents.Common {
    // A stored file, kept in a domain component's property.
    public interface IPersistentFileData : IFileData {
    }
}
