/*
 * Enumerations for workflow events, execution side, stage status and semaphore, task status,
 * workflow kind and parameter category.
 */
namespace Fentania.Workflow.Enums
{
    public enum WorkflowEvents
    {
        /// <summary>
        /// None is the first member, so it is the default value of an unset WorkflowEvents field.
        /// </summary>
        None,
        TaskComplete,
        Timeout,
        InternalStageComplete,
        ExternalStageComplete,
        Cancel
    }

    public enum ExecutionDomain
    {
        Server,
        Client
    }

    public enum StageStatus
    {
        Plan,
        Current,
        Fact
    }
    public enum StageSemaphore
    {
        OutOfControl,
        NotDeregulating,
        Warning,
        Deregulating
    }
    public enum TaskStatus 
    {
        NotStarted,
        Started,
        Completed,
        Cancelled,
        Removed
    }
    public enum WorkflowType 
    {
        Workflow,
        Operation
    }
    public enum ParameterCategory
    {
        Input,
        Intermediate,
        Output
    }
}
