using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

using Fentania.BC.Model;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Repository part of schema, allow to improve performance and simplify schema schemas
    /// </summary>
    [ModelPersistentName("SchemaRepositoryItem")]
    [ModelDisplayName("Schema Repository Item")]
    [Description("Repository item that describe frequently used schema parts")]
    [ImageName("Model_RepositoryItem")]
    public interface IModelDocflowSchemaRepositoryItem : IModelBCNode
    {
        /// <summary>
        /// Gets item definition
        /// </summary>
        IModelDocflowTasksGroup Definition { get; }

        /// <summary>
        /// Gets properties
        /// </summary>
        IModelDocflowProperties Properties { get; }

        /// <summary>
        /// Gets links
        /// </summary>
        IModelDocumentLinks LinkedDocuments { get; }
    }
}
