// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security.ClientServer {
    // Answers a client's request in the application itself: as a server request on the type and
    // member (the object handle is not resolved).
    public class ClientPermissionRequestProcessor : PermissionRequestProcessorBase<ClientPermissionRequest> {
        private readonly IPermissionRequestProcessor serverProcessor;
        public ClientPermissionRequestProcessor(IPermissionRequestProcessor serverProcessor) {
            this.serverProcessor = serverProcessor;
        }
        public override bool IsGranted(ClientPermissionRequest permissionRequest) {
            return serverProcessor.IsGranted(new ServerPermissionRequest(permissionRequest.ObjectType, null, permissionRequest.MemberName, permissionRequest.Operation));
        }
    }
}
