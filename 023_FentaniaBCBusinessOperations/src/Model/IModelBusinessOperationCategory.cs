/*
 * Application Model node for one business operation category, displayed by its Category value.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Core.Design;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// Represents the business operation's category.
    /// </summary>
    [DisplayProperty("Category")]
    [Description("Specifies category of the business operation.")]
    public interface IModelBusinessOperationCategory : IModelNode {
        /// <summary>
        /// Category takes its default from this Id through ModelValueCalculator, so a node with
        /// only Id set still shows a category name.
        /// </summary>
        string Id { get; set; }
        [Description("Specifies category name of the business operation.")]
        [Required]
        [ModelValueCalculator("Id")]
        [Localizable(true)]
		string Category { get; set; }
    }
}
