/*
 * Application Model node for a business operation parameter, adding the parameter class and a term
 * to the shared parameter node.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Core.Design;
using Fentania.BC.Model;

namespace Fentania.BC.BusinessOperations.Model {
	[Description("Specifies the business operation parameter.")]
	[DisplayProperty("Caption")]
	public interface IModelBusinessOperationParameter : IModelBCParameter {
		[ReadOnly(true)]
		[Description("Specifies the parameter class.")]
		Type Type { get; set; }
		/// <summary>
		/// Browsable(false) keeps this property out of the model editor's property grid.
		/// </summary>
		[Browsable(false)]
		IModelBCTerm Term { get; set; }
	}
}
