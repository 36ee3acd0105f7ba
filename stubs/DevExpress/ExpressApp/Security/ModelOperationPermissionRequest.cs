// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    // May the user edit the application model: granted by a role that may edit the model
    // (ModelOperationPermission) or an administrative one.
    public class ModelOperationPermissionRequest : IPermissionRequest {
        public object GetHashObject() {
            return GetType().FullName;
        }
    }
    public class ModelOperationPermissionRequestProcessor : PermissionRequestProcessorBase<ModelOperationPermissionRequest> {
        private readonly IPermissionDictionary permissions;
        public ModelOperationPermissionRequestProcessor(IPermissionDictionary permissions) {
            this.permissions = permissions;
        }
        public override bool IsGranted(ModelOperationPermissionRequest permissionRequest) {
            return permissions.FindFirst<ModelOperationPermission>() != null || permissions.FindFirst<IsAdministratorPermission>() != null;
        }
    }
}
