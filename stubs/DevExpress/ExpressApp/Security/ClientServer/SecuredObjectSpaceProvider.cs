// Stand-in for the DevExpress framework, which is not available here.
using System.Data;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.ClientServer {
    // Object spaces whose reads show only the objects the user logged on may read (asked when each
    // object space is made); updating object spaces are not secured.
    public class SecuredObjectSpaceProvider : XPObjectSpaceProvider {
        private readonly ISelectDataSecurityProvider selectDataSecurityProvider;

        public SecuredObjectSpaceProvider(ISelectDataSecurityProvider selectDataSecurityProvider, string connectionString, IDbConnection connection)
            : base(connectionString, connection) {
            this.selectDataSecurityProvider = selectDataSecurityProvider;
        }
        public override IObjectSpace CreateObjectSpace() {
            return new XPObjectSpace(new UnitOfWork(DataLayer), selectDataSecurityProvider.CreateSelectDataSecurity());
        }
        public override IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema) {
            return new XPObjectSpace(new UnitOfWork(DataLayer));
        }
    }
}
