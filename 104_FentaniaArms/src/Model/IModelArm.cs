using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Arms.Model {
    /// <summary>
    /// One arm (workplace): a top-level group of folders and items.
    /// </summary>
    [ImageName("ModelEditor_Arm")]
    [DisplayProperty("Caption")]
    public interface IModelArm : IModelNode, IModelList<IModelArmItem> {
        /// <summary>
        /// Falls back to the node Id when it is not set.
        /// </summary>
        [Localizable(true)]
        [ModelValueCalculator("Id")]
        string Caption { get; set; }

        [Category("Appearance")]
        string ImageName { get; set; }

        /// <summary>
        /// When true, choosing the arm itself runs DefaultItem.
        /// </summary>
        [Category("Behavior")]
        bool UseDefaultItem { get; set; }

        [Category("Behavior")]
        IModelArmItem DefaultItem { get; set; }

        /// <summary>
        /// The view item opened when this arm is the startup arm.
        /// </summary>
        [Category("Behavior")]
        IModelArmViewItem StartupItem { get; set; }
    }
}
