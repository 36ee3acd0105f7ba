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

using Fentania.BC.Model;
using Fentania.Docflow.Base;


namespace Fentania.Docflow.Model 
{
    /// <summary>
    /// Declare init actions - property mapping for current document
    /// </summary>
    [ModelPersistentName("InitItem")]
    [ModelDisplayName("Init Item")]
    [Description("Allow to map two properties")]
    [ImageName("Model_InitItem")]
    public interface IModelDocflowInitItem : IModelBCNode
    {
        /// <summary>
        /// Document property for assign
        /// </summary>
        [DataSourceProperty("ObjectProperties")]
        [Description("Property from current document type and schema")]
        IModelDocflowProperty CurrentProperty { get; set; }

        /// <summary>
        /// New object property for init
        /// </summary>
        [Description("New object property name")]
        [ReadOnly(true)]
        IModelBCParameter PropertyInNewObject { get; set; }

        /// <summary>
        /// New object property model node path for init
        /// </summary>
        [Browsable(false)]
        [Description("New object property model node path")]
        string PropertyInNewObjectModelNodePath { get; set; }

        /// <summary>
        /// Gets current property object type properties.
        /// </summary>
        [Browsable(false)]
        [Description("All available properties in current document type and schema")]
        CalculatedModelNodeList<IModelDocflowProperty> ObjectProperties { get; }

        /// <summary>
        /// Expression, used to calculate property value.
        /// </summary>
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Get expression for property value calculation")]
        string Expression { get; set; }

        /// <summary>
        /// Gets a value indicating whether user should accept a value of new property.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if need; otherwise, <c>false</c>.
        /// </value>
        [ModelValueCalculator("true")]
        [Description("Get a value indicating if user should accept a value of new property")]
        bool NeedUserAcceptance { get; set;}
    }
}
