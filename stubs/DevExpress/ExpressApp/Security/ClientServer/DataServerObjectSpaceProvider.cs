// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.ClientServer {
    // Object spaces over an application server's store: every read and write goes to the server.
    public class DataServerObjectSpaceProvider : XPObjectSpaceProvider {
        public DataServerObjectSpaceProvider(IDataServer dataServer, ServerSecurityClient securityClient)
            : base(new SimpleDataLayer(XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, dataServer)) {
            SecurityClient = securityClient;
        }
        public ServerSecurityClient SecurityClient { get; private set; }
    }
}
