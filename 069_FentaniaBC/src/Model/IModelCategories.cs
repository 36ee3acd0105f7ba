/*
 * Extends the application model with a list of category nodes, each tying a business class to a
 * list view, relation criteria and appearance options. Unset values are calculated in a chain:
 * ModelClass yields View, and View yields Caption and ImageName.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Model {
    public interface IModelCategories : IModelNode, IModelList<IModelCategory> {
        #region Controller
        /// <summary>
        /// Defaults to the first category, and to null when the list is empty.
        /// </summary>
        [DataSourceProperty("this")]
        [ModelValueCalculator("((IModelList<IModelCategory>)this).Count > 0 ? ((IModelList<IModelCategory>)this)[0] : null")]
        IModelCategory CurrentCategory { get; set; }

        [Category("Appearance")]
        [DefaultValue(ActionsToolbarVisibility.Show)]
        ActionsToolbarVisibility ActionsToolbarVisibility { get; set; }
        #endregion
    }

    [DisplayProperty("Caption")]
    public interface IModelCategory : IModelNode {
        #region Model node prototype
        [Localizable(true)]
        [ModelValueCalculator("View == null ? null : View.Caption")]
        string Caption { get; set; }


        [DataSourceProperty("Application.BOModel")]
        [Required]
        IModelClass ModelClass { get; set; }

        [DataSourceProperty("Application.Views")]
        [Required]
        [ModelValueCalculator("ModelClass == null ? null : ModelClass.DefaultLookupListView")]
        IModelListView View { get; set; }


        [Description("Example: Category.Id = '{0:Id}'")]
        string RelationCriteria { get; set; }


        [Category("Appearance")]
        [ModelValueCalculator("View == null ? null : View.ImageName")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        string ImageName { get; set; }


        /// <summary>
        /// Defaults to 500 milliseconds.
        /// </summary>
        [DefaultValue(500)]
        [Description("Delay view refresh in millisconds")]
        int Delay { get; set; }

        /// <summary>
        /// AllowNew, AllowDelete and AllowEdit all default to false, so each must be switched on
        /// explicitly.
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        bool AllowNew { get; set; }

        [DefaultValue(false)]
        [Category("Appearance")]
        bool AllowDelete { get; set; }

        [DefaultValue(false)]
        [Category("Appearance")]
        bool AllowEdit { get; set; }
        #endregion
    }
}
