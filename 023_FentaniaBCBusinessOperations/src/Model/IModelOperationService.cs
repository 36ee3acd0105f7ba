/*
 * Application Model node for one implementation of a business operation. These nodes are listed in
 * an operation's Implemenations, and one of them is picked as its DefaultImplementation. The Type
 * property is read-only in the editor and names the implementation class, while Id, Caption and
 * Description identify and describe the implementation.
 */
namespace Fentania.BC.BusinessOperations.Model {
    using System;
	using System.ComponentModel;
	using DevExpress.ExpressApp.Core.Design;
	using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using Fentania.BC.BusinessOperations;

    [Description("Specifies the business operation implementation.")]
	[DisplayProperty("Caption")]
	public interface IModelOperationService : IModelNode {
        /// <summary>
        /// Identifier shown in the Design category; Caption falls back to it when left unset.
        /// </summary>
        [Description("Specifies the business operation implementation identifier.")]
        [Category("Design")]
        string Id { get; set; }
        /// <summary>
        /// Provides access to the Business Operation Imlementation Type.
        /// </summary>
        [ReadOnly(true)]
        [Description("Specifies the business operation implementation class.")]
        Type Type { get; set; }
        /// <summary>
        /// Localizable caption that also serves as the node's display text through DisplayProperty;
        /// it is calculated from Id until it is set explicitly.
        /// </summary>
        [Description("Specifies the caption of the business operation implementation.")]
        [Localizable(true)]
		[ModelValueCalculator("Id")]
		string Caption { get; set; }
		[Description("Specifies the description of the business operation implementation.")]
		[Localizable(true)]
		string Description { get; set; }
	}
}
