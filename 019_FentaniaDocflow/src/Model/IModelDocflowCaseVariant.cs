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
using Fentania.Docflow.Base;
using Fentania.Docflow.BusinessObjects;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// One of the tasks - just case steps
    /// </summary>
    [ModelPersistentName("CaseTaskVariant")]
    [ModelDisplayName("Case varaint")]
    [Description("One case variant for case task.")]
    [ImageName("Model_Variant")]
    public interface IModelDocflowCaseVariant : IModelBCNode
    {
        /// <summary>
        /// Rule for current task
        /// </summary>
        [Description("Expression, describing current step conditions.")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
        string Expression { get; set; }

        /// <summary>
        /// The next task
        /// </summary>
        [Description("Next step if current expression is true.")]
        [DataSourceProperty("AvailableSteps")]
        IModelDocflowTasksGroupMember NextStep { get; set; }

        /// <summary>
        /// Gets the available steps.
        /// </summary>
        /// <value>
        /// The possible steps.
        /// </value>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowTasksGroupMember> AvailableSteps {get;}
    }
}
