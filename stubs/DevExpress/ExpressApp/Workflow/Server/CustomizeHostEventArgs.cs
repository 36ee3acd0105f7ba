// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Workflow.Server {
    // Raised for each definition before it is hosted.
    public class CustomizeHostEventArgs : EventArgs {
        public CustomizeHostEventArgs(WorkflowInstanceStoreBehavior workflowInstanceStoreBehavior) {
            WorkflowInstanceStoreBehavior = workflowInstanceStoreBehavior;
        }
        public WorkflowInstanceStoreBehavior WorkflowInstanceStoreBehavior { get; private set; }
    }
}
