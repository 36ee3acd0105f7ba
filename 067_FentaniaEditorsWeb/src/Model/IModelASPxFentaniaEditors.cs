/*
 * Application-model extensions configure template-driven web editors. They cover custom templates
 * for list views, view items and classes, card list layout, a registry of template resolvers, map
 * editor settings and web layout sizes. Attributes supply defaults, grid categories, visibility
 * calculators and value calculators. Some values fall back to another node: list view template
 * settings fall back to their class node, and the card detail view falls back to the class's
 * default detail view.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors.Model;
using System.Drawing.Design;

namespace Fentania.Editors.Web.Model
{
    public interface IModelCustomTemplateListView
    {
        /// <summary>
        /// Unless set on the list view, this value comes from UseCustomTemplate on the list view's
        /// ModelClass node. RefreshProperties.All makes the model editor re-evaluate dependent
        /// properties, such as the template path visibility, when this value is toggled.
        /// </summary>
        [Category("Appearance")]
        [RefreshProperties(RefreshProperties.All)]
        [ModelBrowsable(typeof(UseCustomTemplateVisibilityCalculator))]
        [ModelValueCalculator("ModelClass", typeof(IModelCustomTemplateClass), "UseCustomTemplate")]
        bool UseCustomTemplate { get; set; }

        /// <summary>
        /// Unless set here, this value falls back to EditorTemplatePath on the ModelClass node.
        /// </summary>
        [Category("Appearance")]
        [ModelBrowsable(typeof(EditorTemplatePathVisibilityCalculator))]
        [ModelValueCalculator("ModelClass", typeof(IModelCustomTemplateClass), "EditorTemplatePath")]
        string EditorTemplatePath { get; set; }
    }

    /// <summary>
    /// A view item has no class fallback: UseCustomTemplate defaults to false, and separate paths
    /// are kept for view mode and edit mode.
    /// </summary>
    public interface IModelCustomTemplateViewItem
    {
        [RefreshProperties(RefreshProperties.All)]
        [Category("Appearance")]
        [DefaultValue(false)]
        [ModelBrowsable(typeof(UseCustomTemplateVisibilityCalculator))]
        bool UseCustomTemplate { get; set; }


        [Category("Appearance")]
        [ModelBrowsable(typeof(EditorTemplatePathVisibilityCalculator))]
        string TemplatePathViewMode { get; set; }



        [Category("Appearance")]
        [ModelBrowsable(typeof(EditorTemplatePathVisibilityCalculator))]
        string TemplatePathEditMode { get; set; }
    }

    public interface IModelCustomTemplateClass
    {
        [RefreshProperties(RefreshProperties.All)]
        [Category("Appearance")]
        [DefaultValue(false)]
        [ModelBrowsable(typeof(UseCustomTemplateVisibilityCalculator))]
        bool UseCustomTemplate { get; set; }

        [Category("Appearance")]
        [ModelBrowsable(typeof(EditorTemplatePathVisibilityCalculator))]
        string EditorTemplatePath { get; set; }
    }

    public interface IModelCardListEditor
    {
        /// <summary>
        /// Card dimensions are stored as strings, with defaults "200" and "300"; the column and row
        /// counts are integers.
        /// </summary>
        [Category("Layout")]
        [DefaultValueAttribute("200")]
        string CardWidth { get; set; }

        [Category("Layout")]
        [DefaultValueAttribute("300")]
        string CardHeight { get; set; }

        [Category("Layout")]
        [DefaultValue(3)]
        int CardsColumns { get; set; }

        [Category("Layout")]
        [DefaultValue(3)]
        int CardsRows { get; set; }

        [Category("Layout")]        
        string CardTemplatePath { get; set; }

        [DefaultValue(true)]
        [Category("Layout")]
        bool UsePager { get; set; }

        /// <summary>
        /// This defaults to the class's DefaultDetailView. The choices are limited to views whose
        /// ModelClass name equals this node's ModelClass name. The value is persisted under the
        /// name "DetailViewID".
        /// </summary>
        [ModelValueCalculator("ModelClass", "DefaultDetailView")]
        [DataSourceProperty("Application.Views")]
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And ('@This.ModelClass' Is Not Null) And (AsObjectView.ModelClass.Name = '@This.ModelClass.Name')")]
        [Category("Appearance")]
        [ModelPersistentName("DetailViewID")]
        IModelDetailView TemplateCardDetailView { get; set; }
    }

    /// <summary>
    /// DisplayProperty makes the model tree label each resolver node with its Caption.
    /// </summary>
    [DisplayProperty("Caption")]
    public interface IModelResolver : IModelNode
    {
        [Localizable(true)]
        string Caption { get; set; }
        string TemplatePath { get; set; }
    }

    public interface IModelTemplateResolverOptions : IModelOptions
    {
        /// <summary>
        /// The collection is read-only, so the model creates the node and it cannot be replaced.
        /// </summary>
        IModelTemplateResolvers CustomTemplates { get;}        
    }

    public interface IModelTemplateResolvers : IModelNode
    {
        /// <summary>
        /// The default "~/Templates/" is an application-relative ASP.NET virtual path.
        /// </summary>
        [DefaultValue("~/Templates/")]
        string TemplatesFolderPath { get; set; }
        /// <summary>
        /// Resolvers are kept in four separate lists, one per target kind: view items, list
        /// editors, frames and card list editors.
        /// </summary>
        IModelResolvers ViewItem { get; }        
        IModelResolvers ListEditor { get; }        
        IModelResolvers Frame { get; }
        IModelResolvers CardListEditor { get; }
    }

    public interface IModelMapPropertyEditorWeb
    {
        /// <summary>
        /// With the defaults, the map is 500 by 300 at zoom 15.
        /// </summary>
        [DefaultValue(500)]
        [Category("Format")]
        [Description("Width.")]
        int MapWidth { get; set; }

        [Category("Format")]
        [DefaultValue(300)]
        [Description("Height.")]
        int MapHeight { get; set; }

        [Category("Format")]
        [DefaultValue(15)]
        [Description("Zoom.")]
        int MapZoom { get; set; }

        /// <summary>
        /// The default "Roadmap" is given as text and maps to MapTypeId.Roadmap.
        /// </summary>
        [Category("Format")]
        [DefaultValue("Roadmap")]
        [Description("Type of map. (HYBRID, ROADMAP, SATELLITE or TERRAIN)")]
        MapTypeId MapTypeId { get; set; }

        [Category("Format")]
        [DefaultValue(true)]
        [Description("Show or not DetailView near the map.")]
        bool IsShowMapDetailView { get; set; }
    }

    public enum MapTypeId { Hybrid, Roadmap, Satellite, Terrain }

	public interface IModelPropertyEditorWebLayout
	{
		[Category("Layout")]
		[Description("Specifies a popup window width using by editor.")]
		[DefaultValue(800)]
		int PopupWindowWidth { get; set; }
		[Category("Layout")]
		[Description("Specifies a popup window height using by editor.")]
		[DefaultValue(480)]
		int PopupWindowHeight { get; set; }
		/// <summary>
		/// A negative value, the default -1, means the default size is used.
		/// IModelListViewWebLayout uses 0 for that instead.
		/// </summary>
		[Category("Layout")]
		[Description("Specifies an editor width. If < 0, using default width.")]
		[DefaultValue(-1)]
		int EditorWidth { get; set; }
		[Category("Layout")]
		[Description("Specifies an editor height. If < 0, using default height.")]
		[DefaultValue(-1)]
		int EditorHeight { get; set; }
		[Description("Specifies use an editor auto size.")]
		[Category("Layout")]
		[DefaultValue(false)]
		bool AutoSize { get; set; }
	}

	public interface IModelListViewWebLayout {
		/// <summary>
		/// Here 0, not a negative value, is the sentinel for the default size.
		/// </summary>
		[Category("Layout")]
		[Description("Specifies a list editor width. If 0, using default width.")]
		[DefaultValue(0)]
		int EditorWidth { get; set; }
		[Category("Layout")]
		[Description("Specifies a list editor height. If 0, using default height.")]
		[DefaultValue(0)]
		int EditorHeight { get; set; }
	}
}
