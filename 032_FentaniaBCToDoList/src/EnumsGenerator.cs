using DevExpress.Persistent.Base;

namespace Fentania.BC.ToDoList
{
    /// <summary>
    /// Values are bit flags except User, which is zero.
    /// </summary>
    public enum ExecutorType { User = 0, Group = 1, Role = 2, Property = 4, System = 8,
        // The names the docflow part uses: the same kinds, and two of its own.
        Users = User, ConcretePerson = User, Manual = User, UserGroup = Group, Self = System, ExecuteAction = System,
        CollectionItem = 16, DocflowReferenceFilter = 32 };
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
        WorkflowCanceled,
        Fail,
        // The names the docflow part uses for the same states.
        None = Created, Free = Created, Unknown = Created, Inactive = Created,
        Active = InProcess, Available = InProcess, InProgress = InProcess, Assigned = InProcess, Open = InProcess, WaitingForAction = InProcess,
        Completed = Succeeded, Done = Succeeded, Executed = Succeeded, Finished = Succeeded, Performed = Succeeded,
        Cancelled = Canceled, Closed = Fail
    };
}
