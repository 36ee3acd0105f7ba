// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    // Whether users may edit the application model whatever their permissions say.
    public static class EditModelPermission {
        public static bool AlwaysGranted { get; set; }
    }
}
