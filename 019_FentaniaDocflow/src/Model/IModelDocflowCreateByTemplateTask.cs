using System.ComponentModel;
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

namespace Fentania.Docflow.Model 
{
    /// <summary>
    /// Create by template task - just one more
    /// </summary>
    [ModelPersistentName("CreateByTemplateTask")]
    [ModelDisplayName("Task - Create By Template")]
    [Description("Create by template task")]
    public interface IModelDocflowCreateByTemplateTask : IModelDocflowTask
    {
        /// <summary>
        /// Gets a value indicating which task should be executed.
        /// </summary>
        [DataSourceProperty("Source")]
        [Category("Specific task properties")]
        new IModelDocflowTasksGroupMember Template { get; set; }

        /// <summary>
        /// Gets a collection of currently available tasks(sources).
        /// </summary>
        [Browsable(false)]
        new CalculatedModelNodeList<IModelDocflowTasksGroupMember> Source { get; }

        /// <summary>
        /// Init properties action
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
        /// Init props action
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowInitItem> Iterators { get; }
    }
}
