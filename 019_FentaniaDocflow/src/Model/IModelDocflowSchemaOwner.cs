namespace Fentania.Docflow.Model {
    /// <summary>
    /// An entry of a schema's Tasks: a tasks group or a link to a group in the repository.
    /// </summary>
    public interface IModelDocflowSchemaOwner : IModelDocflowTasksGroupMember {
    }
}
