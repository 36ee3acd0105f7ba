// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Workflow.Visualization;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.DC {
    [DomainComponent]
    public interface IDCRunningWorkflowInstanceInfo : IRunningWorkflowInstanceInfo {
        new string WorkflowName { get; set; }
        new string WorkflowUniqueId { get; set; }
        new string TargetObjectHandle { get; set; }
        new Guid ActivityInstanceId { get; set; }
        new string State { get; set; }
        // How the instance's tracking records are shown; not stored.
        [NonPersistent]
        ITrackingRecordVisualizationInfo TrackingRecordVisualizationInfo { get; }
    }
}
