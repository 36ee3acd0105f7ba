// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Security.ClientServer.Remoting {
    // The data server an application server publishes through .NET Remoting; clients reach it by
    // Activator.GetObject. The server program implements it over its store and security.
    public abstract class RemoteSecuredDataServer : MarshalByRefObject, IDataServer {
        public abstract AutoCreateOption AutoCreateOption { get; }
        public abstract IList<DataRecord> GetRecords();
        public abstract IList<DataRecord> GetRecords(Func<string, bool> ofClass);
        public abstract IList<DataRecord> FindRecords(string key);
        public abstract ModificationResult ModifyData(params ModificationStatement[] dmlStatements);
        public abstract string Logon(ClientInfo clientInfo);
        public abstract void Logoff(ClientInfo clientInfo);
    }
}
