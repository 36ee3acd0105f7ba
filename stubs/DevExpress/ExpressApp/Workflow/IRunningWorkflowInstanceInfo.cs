// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Workflow {
    // What the server records of a started workflow instance. State is "Running" until the instance
    // ends as "Completed", "Canceled", "Terminated" or "Aborted".
    public interface IRunningWorkflowInstanceInfo {
        string WorkflowName { get; }
        string WorkflowUniqueId { get; }
        string TargetObjectHandle { get; }
        Guid ActivityInstanceId { get; }
        string State { get; }
    }
}
