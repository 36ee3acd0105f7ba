/*
 * Declares Application Model node interfaces for dock panels. A panel node needs a Guid and a
 * target object view, and it carries edit, close, filter, group, image and toolbar settings. Its
 * caption and image name are calculated from the chosen view until they are set explicitly. Two
 * further interfaces each expose a read-only DockPanels child node, one typed for views and one
 * for the main window.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Templates;

namespace Fentania.DockPanels.Model {
    public interface IModelDockPanel {
        [Description("Specifies the required panel ID")]
        [Required]
        Guid Guid { get; set;}

        /// <summary>
        /// The model stores this reference under the name ViewID, and the editor offers only
        /// entries from Application.Views.
        /// </summary>
        [Required]
        [Description("Specifies the View displayed on current Dock panel.")]
        [ModelPersistentName("ViewID")]
        [Category("Data")]
        [DataSourceProperty("Application.Views")]
        IModelObjectView View { get; set; }
        
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Specifies whether you can edit the objects displayed in the current View.")]
        bool AllowEdit { get; set; }
        
        /// <summary>
        /// Unless overridden, this value is read from the selected View's Caption.
        /// </summary>
        [Localizable(true)]
        [Description("Specifies the caption of the current Dock panel.")]
        [ModelValueCalculator("View", "Caption")]
        string Caption { get; set; }

        [Description("Specifies an optional filter for the View in the panel.")]
        [Category("Data")]
        string Criteria { get; set; }

        [Description("Specifies the name of the folder to which will be added to the current panel.")]
        [Category("Behavior")]
        string Group { get; set; }

        /// <summary>
        /// The calculator uses the list or detail view's ImageName and yields null when View is
        /// neither kind or is unset.
        /// </summary>
        [Category("Appearance")]
        [Description("Specifies the name of the image that is displayed for current View property")]
        [ModelValueCalculator("View is IModelListView ? ((IModelListView)View).ImageName : (View is IModelDetailView ? ((IModelDetailView)View).ImageName : null)")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        string ImageName { get; set; }

        /// <summary>
        /// The toolbar stays hidden unless this value is changed.
        /// </summary>
        [DefaultValue(ActionsToolbarVisibility.Hide)]
        [Category("Appearance")]
        [Description("Indicates whether the Action toolbar is visible.")]
        ActionsToolbarVisibility ActionsToolbarVisibility { get; set; }
        
        /// <summary>
        /// Defaults to true, so a panel can be closed unless this is turned off.
        /// </summary>
        [Description("Specifies whether to display the close button")]
        [Category("Behavior")]
        [DefaultValue(true)]
        bool AllowClose { get; set; }
    }    

    public interface IModelViewDocking {
        [Description("Provides access to the DockPanels child node.")]
        IModelViewDockPanels DockPanels { get; }
    }
    
    public interface IModelFentaniaDocking {
        [Description("Provides access to the DockPanels child node.")]
        IModelMainWindowDockPanels DockPanels { get; }
    }
}
