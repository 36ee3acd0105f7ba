// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.Xpo {
    /// <summary>
    /// Persisted record of a running workflow instance; each of its five properties is read and
    /// written through XPO property storage.
    /// </summary>
    public class XpoRunningWorkflowInstanceInfo : BaseObject, IRunningWorkflowInstanceInfo {
        public XpoRunningWorkflowInstanceInfo(Session session) : base(session) { }
        public string WorkflowName {
            get { return GetPropertyValue<string>("WorkflowName"); }
            set { SetPropertyValue("WorkflowName", value); }
        }
        public string WorkflowUniqueId {
            get { return GetPropertyValue<string>("WorkflowUniqueId"); }
            set { SetPropertyValue("WorkflowUniqueId", value); }
        }
        public string TargetObjectHandle {
            get { return GetPropertyValue<string>("TargetObjectHandle"); }
            set { SetPropertyValue("TargetObjectHandle", value); }
        }
        public Guid ActivityInstanceId {
            get { return GetPropertyValue<Guid>("ActivityInstanceId"); }
            set { SetPropertyValue("ActivityInstanceId", value); }
        }
        public string State {
            get { return GetPropertyValue<string>("State"); }
            set { SetPropertyValue("State", value); }
        }
    }
}
