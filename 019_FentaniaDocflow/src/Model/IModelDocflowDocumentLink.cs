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
    /// Document link
    /// </summary>
    [ModelPersistentName("DocumentLink")]
    [ModelDisplayName("Document Link")]
    [Description("Document link")]
    [ImageName("BO_Document")]
    public interface IModelDocflowDocumentLink : IModelBCNode
    {
        /// <summary>
        /// Gets document 
        /// </summary>
        [DataSourceProperty("AvailableDocuments")]
        [RuleRequiredField]
        [Description("Document")]
        IModelDocflowDocument Document { get; set; }

        /// <summary>
        /// Gets available documents.
        /// </summary>
        /// <value>
        /// The available documents.
        /// </value>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowDocument> AvailableDocuments { get; }

        /// <summary>
        /// Gets the document schema.
        /// </summary>
        /// <value>
        /// The document schema.
        /// </value>
        [DataSourceProperty("Document.Schemas")]
        IModelDocflowSchema DocumentSchema { get; set; }

        /// <summary>
        /// Gets short description of the document.
        /// </summary>
        [Description("Description")]
        [CustomAttribute("RowCount", "5")]
        [ModelValueCalculator("this.DocumentSchema == null ? (this.Document == null ? this.Id : this.Document.Description) : this.DocumentSchema.Description")]
        [Localizable(true)]
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		new string Description { get; set; }

        /// <summary>
        /// Gets caption of the document.
        /// </summary>
        [Description("Caption")]
        [ModelValueCalculator("this.DocumentSchema == null ? (this.Document == null ? this.Id : this.Document.Caption) : this.DocumentSchema.Caption")]
        [Localizable(true)]
        new string Caption { get; set; }

        /// <summary>
        /// Gets document Id for creating dependence tasks.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [ModelValueCalculator("this.Document == null ? this.Id : this.Document.Id")]
        new string Id { get; set; }
    }
}
