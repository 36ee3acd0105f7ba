// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Workflow.Server {
    // How a host keeps its instances. The stand-in's hosts keep them in memory only, so the period
    // at which a durable store looks for instances due to run is carried but not used.
    public class WorkflowInstanceStoreBehavior {
        public WorkflowInstanceStoreBehavior() {
            RunnableInstancesDetectionPeriod = TimeSpan.FromSeconds(5);
        }
        public TimeSpan RunnableInstancesDetectionPeriod { get; set; }
    }
}
