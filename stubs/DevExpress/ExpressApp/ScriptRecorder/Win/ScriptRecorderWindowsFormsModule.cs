// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.ScriptRecorder.Win {
    // The Win part of the script recorder: nothing is recorded here; it adds no types of its own.
    public sealed class ScriptRecorderWindowsFormsModule : ModuleBase {
        public ScriptRecorderWindowsFormsModule() {
            RequiredModuleTypes.Add(typeof(ScriptRecorderModuleBase));
        }
    }
}
