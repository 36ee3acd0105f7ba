using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Arms.Model {
    /// <summary>
    /// The base of every node under an arm or folder; other modules add their own kinds
    /// (see ArmController.CreateCustomArmItem).
    /// </summary>
    [ModelAbstractClass]
    [DisplayProperty("Caption")]
    public interface IModelArmItem : IModelNode {
        [Localizable(true)]
        [ModelValueCalculator("Id")]
        string Caption { get; set; }

        [Localizable(true)]
        string ToolTip { get; set; }

        [Category("Appearance")]
        [Editor(Fentania.Model.Editors.ImageGalleryModelEditor, typeof(UITypeEditor))]
        string ImageName { get; set; }
    }

    /// <summary>
    /// A folder of items; with UseDefaultItem, choosing the folder runs DefaultItem.
    /// </summary>
    [ImageName("ArmFolder")]
    public interface IModelArmFolder : IModelArmItem, IModelList<IModelArmItem> {
        [Category("Behavior")]
        bool UseDefaultItem { get; set; }

        [Category("Behavior")]
        IModelArmItem DefaultItem { get; set; }
    }

    /// <summary>
    /// Shows a folder defined elsewhere, with its items, at this place.
    /// </summary>
    [ImageName("ArmFolder")]
    public interface IModelArmTemplateLink : IModelArmItem {
        [Required]
        [Category("Data")]
        IModelArmFolder Template { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("Template", "Caption")]
        new string Caption { get; set; }

        [Category("Appearance")]
        [ModelValueCalculator("Template", "ImageName")]
        new string ImageName { get; set; }
    }

    /// <summary>
    /// Opens a view in the main window.
    /// </summary>
    [ImageName("ArmItem")]
    public interface IModelArmViewItem : IModelArmItem {
        [Required]
        [Category("Data")]
        [DataSourceProperty("Application.Views")]
        IModelView View { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("View", "Caption")]
        new string Caption { get; set; }

        [Category("Appearance")]
        [ModelValueCalculator("View", "ImageName")]
        new string ImageName { get; set; }
    }

    /// <summary>
    /// Runs an action of the main window; a choice action shows its items below this one.
    /// </summary>
    [ImageName("ArmItem")]
    public interface IModelArmActionItem : IModelArmItem {
        [Required]
        [Category("Data")]
        [DataSourceProperty("Application.ActionDesign.Actions")]
        IModelAction Action { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("Action", "Caption")]
        new string Caption { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("Action", "ToolTip")]
        new string ToolTip { get; set; }

        [Category("Appearance")]
        [ModelValueCalculator("Action", "ImageName")]
        new string ImageName { get; set; }
    }
}
