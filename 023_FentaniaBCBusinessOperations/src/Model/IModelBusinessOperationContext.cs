using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Core.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// Represents the Business Operation metadata stored in the Application Model.
    /// </summary>
    [Description("Specifies the context business operation.")]
    [ImageName("Action_SingleChoiceAction")]
    public interface IModelBusinessOperationContext : IModelBusinessOperation {
        /// <summary>
        /// Provides access to the Business Operation Context Property.
        /// </summary>
        [Required, ReadOnly(true)]
        [Category("Context")]
        [Description("Specifies the context property of the business operation.")]
        IModelBusinessOperationParameter ContextProperty { get; set; }
        /// <summary>
        /// Provides access to the Business Operation Context Data Type.
        /// </summary>
        [Required, ReadOnly(true)]
        [Description("Specifies the context property data type of the business operation.")]
        [Category("Context")]
        Type ContextDataType { get; set; }
        /// <summary>
        /// Provides access to the Business Operation Context Type Match Mode.
        /// </summary>
        [Category("Context")]
        [Description("Specifies the context property type match mode.")]
        [DefaultValue(ContextTypeMatchMode.ExactObjectType)]
        ContextTypeMatchMode ContextTypeMatchMode { get; set; }
        /// <summary>
        /// Criteria are evaluated against ContextDataType, and ContextObjectsCriteriaMode decides
        /// whether every selected object or only some must match.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        [CriteriaOptions("ContextDataType")]
        [Category("Context")]
		[Description("Specifies the criteria than must be satisfied by the selected object(s) to make the current Business Operation enabled.")]
		string ContextObjectsCriteria { get; set; }
		/// <summary>
		/// Represents the Context Objects Criteria Mode metadata.
		/// </summary>
		[Category("Context")]
		[Description("Specifies wheter all the currently selected object must satisfy the ContextObjectsCriteria to make the Busienss Operation enabled.")]
		TargetObjectsCriteriaMode ContextObjectsCriteriaMode { get; set; }
		/// <summary>
		/// Represents the Context View Type metadata.
		/// </summary>
		[Category("Context")]
		[Description("Specifies the context view type of the business operation.")]
		[DefaultValue(ViewType.Any)]
		ContextViewType ContextViewType { get; set; }
    }
}
