using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.BC.Model;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Document schema
    /// </summary>
    [ModelPersistentName("Schema")]
    [ModelDisplayName("Schema")]
    [Description("Schema for document")]
    [ImageName("Model_Schema")]
    public interface IModelDocflowSchema : IModelBCNode
    {
        /// <summary>
        /// Gets short description of the document.
        /// </summary>
        [CustomAttribute("RowCount", "5")]
        [ModelValueCalculator("Caption")]
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Localizable(true)]
        new string Description { get; set; }
        
        /// <summary>
        /// Gets tasks for schema.
        /// </summary>
        [Description("Tasks for schema")]
        IModelDocflowTasksGroups Tasks { get; }

        /// <summary>
        /// Gets properties for schema
        /// </summary>
        [Description("Properties for schema")]
        IModelDocflowProperties Properties { get; }

        /// <summary>
        /// Gets linked documents
        /// </summary>
        [Description("Linked documents(for document creation tasks)")]
        IModelDocumentLinks LinkedDocuments { get; }

        /// <summary>
        /// Get all signatures
        /// </summary>
        /// <returns></returns>
        IList<IModelDocflowSignatureTask> Signatures();

        /// <summary>
        /// Gets the deadline.
        /// </summary>
        /// <value>The deadline.</value>
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Deadline for schema")]
        string Deadline { get; set; }
        
        /// <summary>
        /// Gets the plan items.
        /// </summary>
        /// <returns></returns>
        IList<string> PlanItems();

        /// <summary>
        /// Start document stage
        /// </summary>
        [Description("Start document stage")]
        string StartStage { get; set; }

        /// <summary>
        /// End document stage
        /// </summary>
        [Description("End document stage")]
        string EndStage { get; set; }

        /// <summary>
        /// Gets tasks for schema.
        /// </summary>
        [Browsable(false)]
        IList<IModelDocflowTasksGroup> AllTasksGroups { get; }

        /// <summary>
        /// Gets all tasks in schema - any type
        /// </summary>
        [Browsable(false)]
        IList<IModelDocflowTask> GetAllTasks { get; }  
    }
}
