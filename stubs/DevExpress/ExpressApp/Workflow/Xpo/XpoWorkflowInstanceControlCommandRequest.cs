// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.Xpo {
    /// <summary>
    /// Persisted request naming a control command and the activity instance and workflow it
    /// targets.
    /// </summary>
    public class XpoWorkflowInstanceControlCommandRequest : BaseObject, IDCWorkflowInstanceControlCommandRequest {
        public XpoWorkflowInstanceControlCommandRequest(Session session) : base(session) { }
        public Guid TargetActivityInstanceId {
            get { return GetPropertyValue<Guid>("TargetActivityInstanceId"); }
            set { SetPropertyValue("TargetActivityInstanceId", value); }
        }
        public string TargetWorkflowUniqueId {
            get { return GetPropertyValue<string>("TargetWorkflowUniqueId"); }
            set { SetPropertyValue("TargetWorkflowUniqueId", value); }
        }
        public WorkflowControlCommand Command {
            get { return GetPropertyValue<WorkflowControlCommand>("Command"); }
            set { SetPropertyValue("Command", value); }
        }
    }
}
