using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.ManagedOperations;
using Fentania.Docflow.BusinessObjects;
using DevExpress.Utils;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Document collection property
    /// </summary>
    [ModelDefault("NodeCaption", "CollectionProperty")]
    [ModelPersistentName("CollectionProperty")]
    [ModelDisplayName("Collection property")]
    [Description("Document collection property")]
    [ImageName("Model_Property")]
    public interface IModelDocflowCollectionProperty : IModelDocflowBindingProperty
    {
        /// <summary>
        /// Gets a value indicating whether this documentlicationProperty is calculated.
        /// </summary>
        /// <value><c>true</c> if this property is calculated always by expression; otherwise, <c>false</c>.
        /// </value>
        [ReadOnly(true)]
        [Description("Value is calculated")]
        new bool IsCalculated { get; set; }

        /// <summary>
        /// Gets the field of document.
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        [Browsable(false)]
        new string FieldName { get; set; }

        /// <summary>
        /// Gets or sets the name of the collection.
        /// </summary>
        /// <value>
        /// The name of the collection.
        /// </value>
        [Category("Colection description")]
        [DataSourceProperty("Collections")]
        string CollectionName { get; set; }

        /// <summary>
        /// Document collection
        /// </summary>
        [Browsable(false)]
        IList<string> Collections { get; }

        /// <summary>
        /// Gets the type of the collection.
        /// </summary>
        /// <value>
        /// The type of the collection.
        /// </value>
        [Browsable(false)]
        Type CollectionType { get; }

        /// <summary>
        /// Gets or sets the name of the field in collection.
        /// </summary>
        /// <value>
        /// The name of the field in collection.
        /// </value>
        [Category("Colection description")]
        [DataSourceProperty("FieldsInCollectionType")]
        string FieldInCollection { get; set; }

        /// <summary>
        /// Document fields in collection type
        /// </summary>
        [Browsable(false)]
        IList<string> FieldsInCollectionType { get; }

        /// <summary>
        /// Gets or sets the value expression.
        /// </summary>
        /// <value>
        /// The value expression.
        /// </value>
        [Editor("Fentania.Docflow.Win.Model.Editors.ExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Colection description")]
        string ValueExpression { get; set; }

        /// <summary>
        /// Gets a value indicating whether property is available for users.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if property is visible otherwise, <c>false</c>.
        /// </value>
        [ReadOnly(true)]
        [Description("Allow edit property value for users")]
        new bool Visible { get; set; }

        /// <summary>
        /// Gets a value indicating whether this property value is read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this property value is read only; otherwise, <c>false</c>.
        /// </value>
        [Description("Gets a value indicating if current property is read only for users")]
        [ModelValueCalculator("true")]
        new bool ReadOnly { get; set; }
    }
}
