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

using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.Docflow.Base;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Business operation task
    /// </summary>
    [ModelPersistentName("BusinessOperation")]
    [ModelDisplayName("Task - Business Operation")]
    [Description("Launch business operation task")]
    public interface IModelDocflowBusinessOperationTask : IModelDocflowTask
    {
        /// <summary>
        /// Gets business operation for launch
        /// </summary>
        [DataSourceProperty("Application.Fentania.BusinessOperations")]
        [Category("Specific task properties")]
        [Description("Gets a value specifying business operation for execution")]
        IModelBusinessOperation BusinessOperation { get; set; }

        /// <summary>
        /// Init properties action
        /// </summary>
        [Description("Set init values for properties from new object")]
        IModelDocflowInitProperties InitProperties { get; } 
    }
}
