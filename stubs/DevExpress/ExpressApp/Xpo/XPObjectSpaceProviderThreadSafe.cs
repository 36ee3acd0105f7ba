// Stand-in for the DevExpress framework, which is not available here.
using System.Data;

namespace DevExpress.ExpressApp.Xpo {
    // The object space provider for many sessions at once; the in-memory store here serves every
    // session's data layer (see InMemoryDataStore).
    public class XPObjectSpaceProviderThreadSafe : XPObjectSpaceProvider {
        public XPObjectSpaceProviderThreadSafe(string connectionString, IDbConnection connection) : base(connectionString, connection) {
        }
    }
}
