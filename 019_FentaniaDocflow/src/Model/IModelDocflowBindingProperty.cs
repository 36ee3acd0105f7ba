using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.ManagedOperations;
using Fentania.Docflow.BusinessObjects;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Document binding property
    /// </summary>
    [ModelDefault("NodeCaption", "BindingProperty")]
    [ModelPersistentName("BindingProperty")]
    [ModelDisplayName("Binding property")]
    [Description("Document binding property")]
    [ImageName("Model_Property")]
    public interface IModelDocflowBindingProperty : IModelDocflowProperty
    {
        /// <summary>
        /// Gets collection of available document fields
        /// </summary>
        [Browsable(false)]
        IList<string> AvailableFields { get; }

        /// <summary>
        /// Gets the name of document field
        /// </summary>
        [DataSourceProperty("AvailableFields")]
        [Description("Document field name")]
        string FieldName { get; set; }

        /// <summary>
        /// Get binding property value
        /// </summary>
        [ReadOnly(true)]
        [ModelValueCalculator("FieldName")]
        [Description("Value")]
        new string Value { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is input.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is input; otherwise, <c>false</c>.
        ///</value>
        [ReadOnly(true)]
        [ModelValueCalculator("false")]
        [Description("Value must be specified when creating a document")]
        new bool IsInput { get; set; }

        /// <summary>
        /// Gets the term.
        /// </summary>
        /// <value>
        /// The term.
        /// </value>
        [ReadOnly(true)]
        [ModelValueCalculator("null")]
        [Description("Term")]
        new IModelBCTerm Term { get; set; }

        /// <summary>
        /// Gets a value indicating a property value is always calculated by expression 
        /// </summary>
        [ReadOnly(true)]
        [ModelValueCalculator("false")]
        [Description("Gets a value indicating if current property value is always calculated by expression")]
        new bool IsCalculated { get; set; }

        /// <summary>
        /// Gets a value indicating that property should have a value
        /// </summary>
        [ReadOnly(true)]
        [ModelValueCalculator("false")]
        [Description("Gets a value indicating that this property should have a value")]
        new bool IsRequired { get; set; }
    }
}
