// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.TreeListEditors {
    // The platform-neutral part of the tree list editors (the platform modules register the editors).
    public class TreeListEditorsModuleBase : ModuleBase {
    }
}
