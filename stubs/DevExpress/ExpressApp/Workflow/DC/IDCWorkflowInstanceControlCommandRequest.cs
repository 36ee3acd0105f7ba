// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Workflow.DC {
    // Asks the server to apply a command to a running instance.
    public interface IDCWorkflowInstanceControlCommandRequest {
        Guid TargetActivityInstanceId { get; set; }
        string TargetWorkflowUniqueId { get; set; }
        WorkflowControlCommand Command { get; set; }
    }
}
