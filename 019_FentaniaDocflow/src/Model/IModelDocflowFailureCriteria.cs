using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;

using Fentania.BC.Model;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Failure criteria
    /// </summary>
    [ModelPersistentName("FailureCriteria")]
    [ModelDisplayName("Failure criteria")]
    [Description("Task failure criteria")]
    [ImageName("Model_Criteria")]
    public interface IModelDocflowFailureCriteria : IModelBCNode
    {
        /// <summary>
        /// Gets failure criteria description.
        /// </summary>
        [CustomAttribute("RowCount", "5")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
        [ModelValueCalculator("Caption")]
        [Localizable(true)]
        new string Description { get; set; }

        /// <summary>
        /// Gets the object type for criteria.
        /// </summary>
        [Browsable(false)]
        ITypeInfo ObjectType { get; }

        /// <summary>
        /// Gets the criteria expression.
        /// </summary>
        /// <value>
        /// The criteria expression.
        /// </value>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(System.Drawing.Design.UITypeEditor))]
        [CriteriaOptions("ObjectType")]
        [Category("Data")]
        [Description("Criteria expression")]
        string CriteriaExpression { get; set; }

        /// <summary>
        /// Gets error text for current criteria.
        /// </summary>
        [Localizable(true)]
        [Description("Error text for current criteria")]
        [FieldSize(-1)]
        string ErrorText { get; set; }

        /// <summary>
        /// Gets criteria for failure criteria.
        /// </summary>
        [Browsable(false)]
        CriteriaOperator Criteria { get;}
    }
}
