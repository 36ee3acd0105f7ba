// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Security.ClientServer {
    // The client side of a security that asks an application server: the server authenticates the
    // client's account at logon. No batch of permission requests is ever sent.
    public class ServerSecurityClient : ISecurityStrategyBase {
        private readonly IDataServer dataServer;
        private readonly IClientInfoFactory clientInfoFactory;

        public ServerSecurityClient(IDataServer dataServer, IClientInfoFactory clientInfoFactory) {
            this.dataServer = dataServer;
            this.clientInfoFactory = clientInfoFactory;
        }
        public event EventHandler<CustomGetBatchRequestsEventArgs> CustomGetBatchRequests;

        public object User { get { return UserName; } }
        public object UserId { get { return UserName; } }
        public string UserName { get; private set; }
        public Type UserType { get { return null; } }
        public object LogonParameters { get { return null; } }
        public bool IsAuthenticated { get { return UserName != null; } }
        public void Logon(IObjectSpace objectSpace) {
            UserName = dataServer.Logon(clientInfoFactory.CreateClientInfo());
        }
        public void Logoff() {
            if (UserName != null) dataServer.Logoff(clientInfoFactory.CreateClientInfo());
            UserName = null;
        }
        public IList<Type> GetBusinessClasses() {
            return new List<Type>();
        }
    }


    // The permission requests of one batch; handlers may replace them.
    public class CustomGetBatchRequestsEventArgs : HandledEventArgs {
        public CustomGetBatchRequestsEventArgs(IList<IPermissionRequest> requestList) {
            RequestList = requestList;
        }
        public IList<IPermissionRequest> RequestList { get; private set; }
    }

    // A request about one operation on a type, member or object, as the client sends it.
    public class ClientPermissionRequest : IPermissionRequest {
        public ClientPermissionRequest(Type objectType, string memberName, string targetObjectHandle, string operation) {
            ObjectType = objectType;
            MemberName = memberName;
            TargetObjectHandle = targetObjectHandle;
            Operation = operation;
        }
        public Type ObjectType { get; private set; }
        public string MemberName { get; private set; }
        public string TargetObjectHandle { get; private set; }
        public string Operation { get; private set; }
        public object GetHashObject() {
            return string.Join("|", ObjectType, MemberName, TargetObjectHandle, Operation);
        }
    }
}
