using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Arms.Model {
    /// <summary>
    /// Extends the Fentania node with the arms (workplaces) design.
    /// </summary>
    public interface IModelFentaniaArms : IModelNode {
        [Description("Provides access to the ArmDesign child node.")]
        IModelArmDesign ArmDesign { get; }
    }

    /// <summary>
    /// The arms of the main window: each arm is a tab or group of folders and items.
    /// </summary>
    [ImageName("ModelEditor_Arm")]
    public interface IModelArmDesign : IModelNode, IModelList<IModelArm> {
        /// <summary>
        /// The arm shown first; its StartupItem is opened at start.
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies the arm that is active when the application starts.")]
        IModelArm StartupArmItem { get; set; }

        [Category("Appearance")]
        [DefaultValue(ArmsStyle.NavigationPane)]
        [Description("Specifies how the arms are shown in a Windows Forms application.")]
        ArmsStyle ArmsStyle { get; set; }
    }

    public enum ArmsStyle {
        NavigationPane,
        FixedList
    }
}
