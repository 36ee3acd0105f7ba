// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Activities;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.Workflow.Xpo {
    // A workflow instance in the instance store. Its Status is System.Activities' type, so under Mono
    // (which has no System.Activities) no code that uses Status can run.
    public class XpoWorkflowInstance : BaseObject {
        public XpoWorkflowInstance(Session session) : base(session) { }
        public Guid InstanceId {
            get { return GetPropertyValue<Guid>("InstanceId"); }
            set { SetPropertyValue("InstanceId", value); }
        }
        public ActivityInstanceState Status {
            get { return GetPropertyValue<ActivityInstanceState>("Status"); }
            set { SetPropertyValue("Status", value); }
        }
    }
}
