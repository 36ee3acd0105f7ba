// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    public enum ModelAccessModifier { Allow, Deny }

    // The older request to edit the application model (security systems that answer requests take
    // ModelOperationPermissionRequest instead). AlwaysGranted: users may edit the model whatever
    // their permissions say.
    public class EditModelPermission : IPermissionRequest {
        public EditModelPermission(ModelAccessModifier modifier) {
            Modifier = modifier;
        }
        public static bool AlwaysGranted { get; set; }
        public ModelAccessModifier Modifier { get; private set; }
        public object GetHashObject() {
            return GetType().FullName;
        }
    }
}
