using System;
using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp;

using Fentania.BC.Model;
using Fentania.Docflow.BusinessObjects;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Document property
    /// </summary>
    [ModelDefault("NodeCaption", "Property")]
    [ModelPersistentName("Property")]
    [ModelDisplayName("Property")]
    [Description("Schema property")]
    [ImageName("Model_Property")]
    public interface IModelDocflowProperty : IModelBCParameter
    {
        /// <summary>
        /// Description
        /// </summary>
        [CustomAttribute("RowCount", "5")]
        [ModelValueCalculator("Caption")]
        [Localizable(true)]
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		new string Description { get; set; }

        /// <summary>
        /// The expression, getting property value.
        /// </summary>
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Property value expression")]
        string Value { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is input.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is input; otherwise, <c>false</c>.
        ///</value>
        [ModelValueCalculator("false")]
        [Description("Gets a value indicating that value of this property should be specified whed document was created")]
        bool IsInput { get; set; }

        /// <summary>
        /// Gets a value indicating a property value is always calculated by expression 
        /// </summary>
        [ModelValueCalculator("false")]
        [Description("Gets a value indicating if current property value is always calculated by expression")]
        bool IsCalculated { get; set; }

        /// <summary>
        /// Gets a value indicating whether this property value is read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this property value is read only; otherwise, <c>false</c>.
        /// </value>
        [ModelValueCalculator("false")]
        [Description("Gets a value indicating if current property is read only for users")]
        bool ReadOnly { get; set; }

        /// <summary>
        /// Gets a value indicating whether property is available for users.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if property is visible otherwise, <c>false</c>.
        /// </value>
        [ModelValueCalculator("true")]
        [Description("Gets a value indicating if current property is visible in ListView")]
        bool Visible { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is required for document.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is required; otherwise, <c>false</c>.
        ///</value>
        [ModelValueCalculator("true")]
        [Description("Gets a value indicating that this property should have a value")]
        bool IsRequired { get; set; }

        /// <summary>
        /// Specifies the parameter class
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [Browsable(false)]
        [Description("Specifies the parameter class")]
        new Type Type { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance can read.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can read; otherwise, <c>false</c>.
        ///</value>
        [Browsable(false)]
        [Description("Specifies whether the parameter can be read")]
        new bool CanRead { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance can write-
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can write; otherwise, <c>false</c>.
        ///</value>
        [Browsable(false)]
        [Description("Specifies whether the parameter can be written")]
        new bool CanWrite { get; set; }
    }
}
