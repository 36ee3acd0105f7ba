// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.ScriptRecorder {
    // The script recorder module: nothing is recorded here; it adds no types of its own.
    public class ScriptRecorderModuleBase : ModuleBase {
    }
}
