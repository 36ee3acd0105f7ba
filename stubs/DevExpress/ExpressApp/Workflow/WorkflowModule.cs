// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Workflow.Versioning;
using DevExpress.ExpressApp.Workflow.Xpo;

namespace DevExpress.ExpressApp.Workflow {
    // The workflow module: the types of definitions, instance infos and requests the application keeps
    // (an application may set its own); the persistent classes among them are exported. The instance
    // store's types (WorkflowInstanceType, WorkflowInstanceKeyType) belong to the server, not the model.
    public sealed class WorkflowModule : ModuleBase {
        public WorkflowModule() {
            WorkflowDefinitionType = typeof(XpoWorkflowDefinition);
            RunningWorkflowInstanceInfoType = typeof(XpoRunningWorkflowInstanceInfo);
            StartWorkflowRequestType = typeof(XpoStartWorkflowRequest);
            WorkflowControlCommandRequestType = typeof(XpoWorkflowInstanceControlCommandRequest);
            UserActivityVersionType = typeof(XpoUserActivityVersion);
            WorkflowInstanceType = typeof(DevExpress.Workflow.Xpo.XpoWorkflowInstance);
            WorkflowInstanceKeyType = typeof(DevExpress.Workflow.Xpo.XpoInstanceKey);
        }
        public Type WorkflowDefinitionType { get; set; }
        public Type RunningWorkflowInstanceInfoType { get; set; }
        public Type StartWorkflowRequestType { get; set; }
        public Type WorkflowControlCommandRequestType { get; set; }
        public Type UserActivityVersionType { get; set; }
        public Type WorkflowInstanceType { get; set; }
        public Type WorkflowInstanceKeyType { get; set; }
        // Domain component types (interfaces) are registered as entities by their own modules.
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return new[] { WorkflowDefinitionType, RunningWorkflowInstanceInfoType, StartWorkflowRequestType, WorkflowControlCommandRequestType, UserActivityVersionType }
                .Where(t => t != null && t.IsClass).ToList();
        }
    }
}
