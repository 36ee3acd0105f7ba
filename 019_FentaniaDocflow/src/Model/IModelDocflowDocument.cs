using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp;

using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.Docflow.BusinessObjects;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Docflow document
    /// </summary>
    [ModelPersistentName("Document")]
    [ModelDisplayName("Document")]
    [Description("Docflow document description")]
    [ImageName("BO_Document")]
    public interface IModelDocflowDocument : IModelBCNode
    {
        /// <summary>
        /// Gets short description of the document.
        /// </summary>
        [ModelValueCalculator("Caption")]
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Localizable(true)]
        [CustomAttribute("RowCount", "5")]
        new string Description { get; set; } 

        /// <summary>
        /// Default document schema for creation
        /// </summary>
        [Description("Default schema")]
        [DataSourceProperty("Schemas")]
        IModelDocflowSchema DefaultSchema { get; set; }

        /// <summary>
        /// Gets default document schema expression to get default schema
        /// </summary>
        [Description("Get default schema name by expression")]
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		string DefaultSchemaExpression { get; set; }

        /// <summary>
        /// Gets schemas for current document
        /// </summary>
        [Description("All shemas for current document")]
        IModelDocflowSchemas Schemas { get; }

        /// <summary>
        /// Gets a value indicating whether [choose current schema].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [choose current schema]; otherwise, <c>false</c>.
        /// </value>
        [ModelValueCalculator("false")]
        [Description("Choose current schema in document creation")]
        bool ChooseCurrentSchema { get; set; }

        /// <summary>
        /// Value, indicating, whether to remove linked documents while removing its master document.
        /// </summary>
        [Description("Renove linked documents when deleting current document")]
        [ModelValueCalculator("true")]
        bool RemoveLinkedDocuments { get; set; }

        /// <summary>
        /// Gets current document ClassInfo 
        /// </summary>
        [Browsable(false)]
        IModelClass ModelClass { get; }

        /// <summary>
        /// Gets Application model class Id
        /// </summary>
        /// <value>
        /// The type of the model class.
        /// </value>
        [DataSourceProperty("AvailableModelClasses")]
        [Description("Document type")]
        [Required]
        string ModelClassId { get; set; }
        
        /// <summary>
        /// Gets document caption
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        [ModelValueCalculator("this.ModelClass == null ? this.Id : this.ModelClass.Caption")]
        [Localizable(true)]
        new string Caption { get; set; }

        /// <summary>
        /// Gets list of available model classes
        /// </summary>
        /// <value>
        /// A collection of available model classes
        /// </value>
        [Browsable(false)]
        new IList<string> AvailableModelClasses { get; }
    }
}
