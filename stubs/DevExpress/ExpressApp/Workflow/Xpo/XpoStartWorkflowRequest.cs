// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.Xpo {
    // Asks the server to start the workflow of the given unique id for the target object; the server
    // deletes the request when it has started it. The key is kept as a target object handle.
    public class XpoStartWorkflowRequest : BaseObject {
        public XpoStartWorkflowRequest(Session session) : base(session) { }
        public string TargetWorkflowUniqueId {
            get { return GetPropertyValue<string>("TargetWorkflowUniqueId"); }
            set { SetPropertyValue("TargetWorkflowUniqueId", value); }
        }
        [Size(255)]
        public string TargetObjectHandle {
            get { return GetPropertyValue<string>("TargetObjectHandle"); }
            set { SetPropertyValue("TargetObjectHandle", value); }
        }
        [NonPersistent]
        public object TargetObjectKey {
            get { return XPWeakReference.StringToKey(TargetObjectHandle); }
            set { TargetObjectHandle = RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(value); }
        }
    }
}
