// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Workflow {
    public enum WorkflowControlCommand { Terminate, Suspend, Unsuspend }
}
