// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // A stored file that business objects reference.
    public class FileData : BaseObject, IFileData {
        public FileData(Session session) : base(session) { }
    }
}
