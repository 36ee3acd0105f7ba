// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Workflow.CommonServices;

namespace DevExpress.ExpressApp.Workflow.Server {
    // Hosts the active definitions anew: new and changed ones are hosted, dropped ones no longer.
    public class RefreshWorkflowDefinitionsService : BaseTimerService {
        internal RefreshWorkflowDefinitionsService(WorkflowServer server) : base(server) { }
        protected override void Process() {
            Server.RefreshHosts(this);
        }
    }

    // Starts the workflows that start requests ask for.
    public class StartWorkflowByRequestService : BaseTimerService {
        internal StartWorkflowByRequestService(WorkflowServer server) : base(server) { }
        public TimeSpan RequestsDetectionPeriod {
            get { return DelayPeriod; }
            set { DelayPeriod = value; }
        }
        protected override void Process() {
            Server.StartRequestedWorkflows();
        }
    }

    // Carries out the control command requests on the running instances.
    public class StartWorkflowListenerService : BaseTimerService {
        internal StartWorkflowListenerService(WorkflowServer server) : base(server) { }
        protected override void Process() {
            Server.ExecuteControlCommands();
        }
    }
}
