// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Workflow.DC;

namespace DevExpress.ExpressApp.Workflow.CommonServices {
    // Keeps the server's record of each started instance.
    public interface IRunningWorkflowInstanceInfoService {
        void InstanceStarted(IObjectSpace objectSpace, string workflowName, string workflowUniqueId, object targetObjectKey, Guid instanceId);
        void InstanceStateChanged(IObjectSpace objectSpace, Guid instanceId, string state);
    }

    // The records are objects of T.
    public class RunningWorkflowInstanceInfoService<T> : IRunningWorkflowInstanceInfoService where T : IDCRunningWorkflowInstanceInfo {
        public void InstanceStarted(IObjectSpace objectSpace, string workflowName, string workflowUniqueId, object targetObjectKey, Guid instanceId) {
            T info = objectSpace.CreateObject<T>();
            info.WorkflowName = workflowName;
            info.WorkflowUniqueId = workflowUniqueId;
            info.TargetObjectHandle = RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(targetObjectKey);
            info.ActivityInstanceId = instanceId;
            info.State = "Running";
        }
        public void InstanceStateChanged(IObjectSpace objectSpace, Guid instanceId, string state) {
            foreach (T info in objectSpace.GetObjects<T>(CriteriaOperator.Parse("ActivityInstanceId = ?", instanceId))) {
                info.State = state;
            }
        }
    }
}
