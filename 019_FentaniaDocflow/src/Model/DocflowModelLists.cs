/*
 * Declares the docflow model's folder node types. Each is an IModelBCFolderProperty over one node
 * kind, so every folder is both a BC folder and a typed model list.
 */
namespace Fentania.Docflow.Model {
    using Fentania.BC.Model;

    // The docflow model's folders: each holds nodes of one kind, looked up by Id.
    public interface IModelDocflowDocuments : IModelBCFolderProperty<IModelDocflowDocument> { }
    public interface IModelDocflowParticipants : IModelBCFolderProperty<IModelDocflowParticipant> { }
    public interface IModelDocflowSchemaRepository : IModelBCFolderProperty<IModelDocflowSchemaRepositoryItem> { }
    public interface IModelDocflowSchemas : IModelBCFolderProperty<IModelDocflowSchema> { }
    public interface IModelDocflowProperties : IModelBCFolderProperty<IModelDocflowProperty> { }
    public interface IModelDocumentLinks : IModelBCFolderProperty<IModelDocflowDocumentLink> { }
    /// <summary>
    /// The task property links and local task property links folders hold the same node kind; only
    /// the folder type tells them apart.
    /// </summary>
    public interface IModelDocflowTaskPropertiesLinks : IModelBCFolderProperty<IModelDocflowTaskPropertyLink> { }
    public interface IModelDocflowLocalTaskPropertiesLinks : IModelBCFolderProperty<IModelDocflowTaskPropertyLink> { }
    public interface IModelDocflowFailureCriterias : IModelBCFolderProperty<IModelDocflowFailureCriteria> { }
    public interface IModelDocflowCaseVariants : IModelBCFolderProperty<IModelDocflowCaseVariant> { }
    /// <summary>
    /// Init properties hold IModelDocflowInitItem nodes, not IModelDocflowProperty nodes.
    /// </summary>
    public interface IModelDocflowInitProperties : IModelBCFolderProperty<IModelDocflowInitItem> { }
    /// <summary>
    /// Holds tasks group members; IModelDocflowSchemaOwner entries are such members, so they fit
    /// here.
    /// </summary>
    public interface IModelDocflowTasksContent : IModelBCFolderProperty<IModelDocflowTasksGroupMember> { }
}
