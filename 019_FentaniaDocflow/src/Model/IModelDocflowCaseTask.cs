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

using Fentania.BC.BusinessOperations;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Base;
using Fentania.Docflow.Model;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// One of the tasks - just case steps
    /// </summary>
    [ModelPersistentName("CaseTask")]
    [ModelDisplayName("Task - Case")]
    [Description("This task allow to execute specific task after current.")]
    public interface IModelDocflowCaseTask : IModelDocflowTask
    {
        /// <summary>
        /// Tasks, that must be executed, if rule is true.
        /// </summary>
        [ModelValueCalculator("ExecutorType.System")]
        [Category("Task properties")]
        [ReadOnly(true)]
        [Description("Task executor type")]
        new ExecutorType ExecutorType { get; set; }

        /// <summary>
        /// Default case
        /// </summary>
        [DataSourceProperty("AvailableSteps")]
        [Description("Next step if no one case is true. If null - than next task.")]
        [Category("Task properties")]
        IModelDocflowTasksGroupMember DefaultCase { get; set; }

        /// <summary>
        /// All case variants
        /// </summary>
        [Description("Available variants for next task.")]
        IModelDocflowCaseVariants CaseVariants { get; }

        /// <summary>
        /// Gets the available steps.
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowTasksGroupMember> AvailableSteps { get; }
    }
}
