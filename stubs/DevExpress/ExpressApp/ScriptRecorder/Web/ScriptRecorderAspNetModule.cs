// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.ScriptRecorder.Web {
    // The script recorder's web module, on the script recorder module; it adds no types of its own.
    public sealed class ScriptRecorderAspNetModule : ModuleBase {
        public ScriptRecorderAspNetModule() {
            RequiredModuleTypes.Add(typeof(ScriptRecorderModuleBase));
        }
    }
}
