using DevExpress.Persistent.Base;

namespace Fentania.BC.ToDoList
{
    /// <summary>
    /// Values are bit flags except User, which is zero.
    /// </summary>
    public enum ExecutorType { User = 0, Group = 1, Role = 2, Property = 4, System = 8 };
    /// <summary>
    /// Execute and Succeeded only target tasks in InProcess.
    /// </summary>
    public enum WorkflowTaskStates
    {
        [ImageName("WorkflowTaskStates_Created")]
        Created,
        [ImageName("WorkflowTaskStates_InProcess")]
        InProcess,
        [ImageName("WorkflowTaskStates_Succeeded")]
        Succeeded,
        [ImageName("WorkflowTaskStates_Canceled")]
        Canceled,
        [ImageName("WorkflowTaskStates_WorkflowCanceled")]
        WorkflowCanceled
    };
}
