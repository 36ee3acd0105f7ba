// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow {
    public static class RunningWorkflowInstanceInfoHelper {
        // The target object's key as instance infos keep it ("[System.Guid]..."; XPWeakReference.StringToKey reads it back).
        public static string MakeTargetObjectHandle(object targetObjectKey) {
            return XPWeakReference.KeyToString(targetObjectKey);
        }
    }
}
