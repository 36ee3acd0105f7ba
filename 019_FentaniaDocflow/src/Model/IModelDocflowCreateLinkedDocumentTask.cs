using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.ManagedOperations;
using Fentania.BC.Model;
using Fentania.Docflow.Base;
using Fentania.Docflow.Addin.Base;
using System.ComponentModel;
using Fentania.Docflow.BusinessObjects;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Create linked document
    /// </summary>
    [ModelPersistentName("CreateLinkedDocument")]
    [ModelDisplayName("Task - Create Linked Document")]
    [Description("Create document task")]
    public interface IModelDocflowCreateLinkedDocumentTask : IModelDocflowTask
    {
        /// <summary>
        /// Gets whether to allow duplicate documents or not
        /// </summary>
        [ModelValueCalculator("false")]
        [Category("Specific task properties")]
        [Description("Allow document duplicates")]
        bool AllowDuplicates { get; set; }

        /// <summary>
        /// Gets linked document
        /// </summary>
        [DataSourceProperty("Documents")]
        [Description("Document for creation")]
        [Category("Specific task properties")]
        IModelDocflowDocumentLink LinkedDocument { get; set; }

        /// <summary>
        /// Gets document collection from which to choose
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowDocumentLink> Documents { get; }

        /// <summary>
        /// Set init values for properties from new object
        /// </summary>
        [Description("Set init values for properties from new object")]
        IModelDocflowInitProperties InitProperties { get; }
        
        /// <summary>
        /// Link to iterator in the template tasks generation (in EndStage action)
        /// </summary>
        [Category("Specific task properties")]
        [Description("Link to iterator property for template tasks generation")]
        [DataSourceProperty("Iterators")]
        IModelDocflowInitItem Iterator { get; set; }

        /// <summary>
        /// Init props action with nonempty InitAction and without CollectionProperty - for callback
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowInitItem> Iterators { get; }
    }
}
