namespace Fentania.BC.BusinessOperations.Model {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using DevExpress.ExpressApp.Core.Design;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;

    /// <summary>
    /// Represents the Business Operation metadata stored in the Application Model.
    /// </summary>
    [Description("Specifies the business operation.")]
    [ImageName("Action_SimpleAction")]
	[DisplayProperty("Caption")]
	public interface IModelBusinessOperation : IModelNode {
        /// <summary>
        /// Provides access to the Business Operation identifier.
        /// </summary>
        [Description("Specifies the business operation identifier.")]
        [Category("Design")]
        string Id { get; set; }
        /// <summary>
        /// Provides access to the Business Operation Type.
        /// </summary>
        [ReadOnly(true)]
        [Description("Specifies the business operation class.")]
        Type Type { get; set; }
        /// <summary>
        /// Provides access to the Business Operation Caption.
        /// </summary>
        [Description("Specifies the caption of the business operation.")]
        [Localizable(true)]
		[ModelValueCalculator("Id")]
		string Caption { get; set; }
		/// <summary>
		/// The spelling Implemenations is the model node name and is referenced by the
		/// DataSourceProperty below. Renaming one without the other breaks the lookup.
		/// </summary>
		[Description("Lists implementations of the business operation.")]
		IModelOperationServices Implemenations { get; }
		[Description("Lists parameters of the business operation.")]
		IModelBusinessOperationParameters Parameters { get; }
		/// <summary>
		/// Restricted to entries in Implemenations and required, so the model is invalid when no
		/// default is chosen.
		/// </summary>
		[DataSourceProperty("Implemenations")]
		[Required]
		[Description("Specifies the default implementation of the business operation.")]
		[Category("Behavior")]
		IModelOperationService DefaultImplementation { get; set; }
		/// <summary>
		/// Caption falls back to Id when not set, through the ModelValueCalculator above.
		/// </summary>
		[Description("Specifies the description of the business operation.")]
		[Localizable(true)]
		string Description { get; set; }
		/// <summary>
		/// Categories group operations by category name.
		/// </summary>
		[Description("Specifies categories of the business operation.")]
		IModelBusinessOperationCategories Categories { get; }
		/// <summary>
		/// Represents the Execution Way metadata.
		/// </summary>
		[Description("Specifies how to execute the business operation.")]
		[Category("Behavior")]
		ExecutionWays ExecutionWay { get; set; }
		/// <summary>
		/// Provides access to the Business Operation Image Name.
		/// </summary>
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
		[Category("Appearance")]
		string ImageName { get; set; }
    }
}
