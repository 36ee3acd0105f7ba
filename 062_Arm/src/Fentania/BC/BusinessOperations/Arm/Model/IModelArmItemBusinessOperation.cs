/*
 * Defines the model node for an arm item bound to a business operation. BusinessOperation is
 * required and picked from the application's business operations, excluding nodes whose base
 * interface is named IModelBusinessOperationContext. Caption and ImageName are recalculated from
 * the chosen operation unless set on the node, while ToolTip has no calculated value.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using Fentania.Arms.Model;
using Fentania.BC.BusinessOperations.Controllers;
using Fentania.BC.BusinessOperations.Model;
namespace Fentania.BC.BusinessOperations.Arm.Model {
    /// <summary>
    /// These attributes set the node's image, display name and description in the model editor and
    /// store it under the name BusinessOperation.
    /// </summary>
    [ImageName("Action_SimpleAction")]
    [ModelDisplayName("Business Operation")]
    [DisplayProperty("Caption")]
    [ModelPersistentName("BusinessOperation")]
    [Description("Specifies a Business Operation")]
    public interface IModelArmItemBusinessOperation : IModelArmItem, IModelNode {
        [Category("Data")]
        [Description("Specifies the Business Operation to be executed when the current item in the arm control is chosen.")]
        [DataSourceProperty("Application.Fentania.BusinessOperations")]
        [DataSourceCriteria("This.NodeInfo.BaseInterface.Name != 'IModelBusinessOperationContext'")]
        [Required]
        IModelBusinessOperation BusinessOperation { get; set; }
        /// <summary>
        /// Redeclared with new so the caption can be localized and default to the chosen
        /// operation's caption.
        /// </summary>
        [Localizable(true)]
        [ModelValueCalculator("BusinessOperation", "Caption")]
        [Description("Specifies the caption of the current item.")]
        new string Caption { get; set; }
         [Localizable(true)]
        [Description("Specifies the tooltip text.")]
        new string ToolTip { get; set; }

        /// <summary>
        /// The image is picked in the model editor through the image gallery editor and defaults to
        /// the chosen operation's image.
        /// </summary>
        [ModelValueCalculator("BusinessOperation", "ImageName")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
         [Description("Specifies the name of the image that is displayed for current Arm Item.")]
        [Category("Appearance")]
        new string ImageName { get; set; }

    }

}
