// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo.Helpers {
    // What the statement generators share while they build one batch: the session they read from.
    public class BatchWideDataHolder4Modification {
        public BatchWideDataHolder4Modification(Session session) {
            Session = session;
        }
        public Session Session { get; private set; }
    }
}
