// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Security.ClientServer {
    // What an application server publishes to its clients: its store, read and written for the
    // user who logged on from the client.
    public interface IDataServer : IDataStore {
        // The name of the user the server authenticated for the client.
        string Logon(ClientInfo clientInfo);
        void Logoff(ClientInfo clientInfo);
    }

    // Who asks: the client's id, workstation and account.
    [Serializable]
    public class ClientInfo {
        public ClientInfo(Guid clientId, string workstationName, string userName) {
            ClientId = clientId;
            WorkstationName = workstationName;
            UserName = userName;
        }
        public Guid ClientId { get; private set; }
        public string WorkstationName { get; private set; }
        public string UserName { get; private set; }
    }

    public interface IClientInfoFactory {
        ClientInfo CreateClientInfo();
    }

    // This process: one client id, the machine name and the account it runs under.
    public class ClientInfoFactory : IClientInfoFactory {
        private readonly Guid clientId = Guid.NewGuid();
        public ClientInfo CreateClientInfo() {
            return new ClientInfo(clientId, Environment.MachineName, Environment.UserName);
        }
    }
}
