/*
 * Model nodes for TabbedDetailPropertyEditor: the editor node owns a Tabs collection, and each tab
 * is itself a list of sub-tabs, keyed by Id and shown by Caption. A tab points at a detail view
 * and can name a DefaultTab among its own children, which the editor uses when the tab has no view
 * of its own.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
namespace Fentania.Editors.Model
{
    public interface IModelTabbedDetailPropertyEditor : IModelNode
    {
        [Description("Contains a list of Tabs.")]
        IModelTabbedDetailPropertyEditorTabs Tabs { get; }
    }
    
    [KeyProperty("Id")]
    [ModelPersistentName("Tab")]
    [DisplayProperty("Caption")]
    [ImageName("ModelEditor_DetailViewTab")]
    public interface IModelTabbedDetailPropertyEditorTab : IModelNode, IModelList<IModelTabbedDetailPropertyEditorTab>
    {
        [Required]
        string Id { get; set; }

        [Category("Appearance")]
        [Localizable(true)]
        [ModelValueCalculator("DetailView", "Caption")]
        string Caption { get; set; }

        /// <summary>
        /// Limits the choice to views of the tab's ModelClass and excludes the view whose Id equals
        /// IdDetailView.
        /// </summary>
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass = '@This.ModelClass') And (AsObjectView.Id != '@This.IdDetailView') ")]
        [DataSourceProperty("Application.Views")]
        IModelDetailView DetailView { get; set; }

        [Browsable(false)]
        [ModelPersistentName("ClassName")]
        IModelClass ModelClass { get; set; }

        [Browsable(false)]
        string IdDetailView { get; }
        
        [Category("Appearance")]
        [ModelValueCalculator("DetailView", "ImageName")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(System.Drawing.Design.UITypeEditor))]
        string ImageName { get; set; }
        /// <summary>
        /// "this" makes the candidates the tab's own sub-tabs.
        /// </summary>
        [DataSourceProperty("this")]
        IModelTabbedDetailPropertyEditorTab DefaultTab { get; set; }

        [Category("Appearance")]
        [System.ComponentModel.Localizable(true)]
        string ToolTip { get; set; }
        [Category("Appearance")] 
        bool HiddenInViewMode { get; set; }
        [Category("Appearance")] 
        bool HiddenInEditMode { get; set; }

        [Category("Appearance")]
        [DefaultValue(false)]
        bool ShowToolBar { get; set; }
    }
}
