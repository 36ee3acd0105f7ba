/*
 * Declares extensions of the XAF application model: assembly-qualified editor names for model
 * properties, extra nodes for aggregated actions and category links, and properties for default
 * values, criterion-based object creation, partial loading and multiple lookup. The attributes
 * decide model behaviour. ModelValueCalculator supplies a default from another property when none
 * is set. DataSourceProperty limits the choices offered in the model editor. DefaultValue gives
 * the fallback value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using Fentania.Model.NodeGenerators;

namespace Fentania.Model
{
    /// <summary>
    /// Type names resolved by the Editor attribute. The two model editor names append
    /// DevExpressVersionSuffix to the assembly name, so changing the suffix retargets both.
    /// </summary>
    public static class Editors
    {
        public const string DevExpressVersion = "14.1.4.0";

        public const string DevExpressVersionSuffix = ".v14.1";

        public const string MultilineStringEditor = "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, " +
            "Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

        public const string CriteriaModelEditor = "DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win" + DevExpressVersionSuffix;

        public const string ImageGalleryModelEditor = "DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win" + DevExpressVersionSuffix;
    }

    public interface IModelActionContainerExtended : IModelActionContainer, IModelNode, IModelList<IModelActionLink>, IList<IModelActionLink>, ICollection<IModelActionLink>, IEnumerable<IModelActionLink>, System.Collections.IEnumerable
    {
        /// <summary>
        /// When no Category is set, the value of Id is used.
        /// </summary>
        [Localizable(true), ModelValueCalculator("Id")]
        String Category { get; set; }
    }

    public interface IModelActionDesignAggregatedActions : IModelActionDesign, IModelNode
    {
        [ReadOnly(true)]
        IModelAggregatedActions AggregatedActions { get; }
    }

    /// <summary>
    /// Shown in the model editor by the caption of its linked action.
    /// </summary>
    [DisplayProperty("ModelAction.Caption")]
    public interface IModelAggregatedAction : IModelNode
    {
        [Required]
        String Id { get; }
        [Browsable(false)]
        IModelAction ModelAction { get; }
        IModelCategoryLinks Categories { get; }
    }

    /// <summary>
    /// Child nodes are produced by AggregatedActionsNodesGenerator.
    /// </summary>
    [ModelNodesGenerator(typeof(AggregatedActionsNodesGenerator))]
    [ImageName("ModelEditor_AggregatedActions")]
    public interface IModelAggregatedActions : IModelNode, IModelList<IModelAggregatedAction>, IList<IModelAggregatedAction>, ICollection<IModelAggregatedAction>, IEnumerable<IModelAggregatedAction>, System.Collections.IEnumerable
    {
        IModelAggregatedAction GetAggregatedAction(IModelAction action);
    }

    public interface IModelApplicationFentania : IModelApplication, IModelNode
    {
        IModelFentania Fentania { get; }
    }

    /// <summary>
    /// Category serves as the node's key, and Caption falls back to the Category value when left
    /// empty.
    /// </summary>
    [DisplayProperty("Caption")]
    [KeyProperty("Category")]
    public interface IModelCategoryLink : IModelNode, IModelList<IModelCategoryLink>, IList<IModelCategoryLink>, ICollection<IModelCategoryLink>, IEnumerable<IModelCategoryLink>, System.Collections.IEnumerable
    {
        [Browsable(false)]
        IEnumerable<string> ActionContainers { get; }

        /// <summary>
        /// Required, and chosen from the ActionContainers list.
        /// </summary>
        [Required, DataSourceProperty("ActionContainers")]
        String Category { get; set; }

        [Localizable(true), ModelValueCalculator("Category")]
        String Caption { get; set; }
        EmptyItemsBehavior EmptyItemsBehavior { get; set; }

        [Editor(Editors.ImageGalleryModelEditor, typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        String ImageName { get; set; }

        bool BeginGroup { get; set; }
        bool IsSubMenu { get; set; }
    }

    public interface IModelCategoryLinks : IModelNode, IModelList<IModelCategoryLink>, IList<IModelCategoryLink>, ICollection<IModelCategoryLink>, IEnumerable<IModelCategoryLink>, System.Collections.IEnumerable
    {
        [Browsable(false)]
        IEnumerable<string> ActionContainers { get; }
        /// <summary>
        /// RootCategory offers the same ActionContainers choices as each link's Category.
        /// </summary>
        [DataSourceProperty("ActionContainers")]
        string RootCategory { get; set; }
    }

    public interface IModelClassDefaultValue
    {
        [Category("Behavior"), DefaultValue(false)]
        bool UseDefaultValue { get; set; }
    }
    public interface IModelColumnListViewCriteriaObjectCreating
    {
        /// <summary>
        /// The default comes from UseByListViewCriteriaObjectCreating on the column's model member,
        /// which itself defaults to true. A column therefore follows its member unless it is set
        /// explicitly.
        /// </summary>
        [Category("Data")]
        [Description("Use the value of the criterion when creating a new object.")]
        [ModelValueCalculator("this.ModelMember", typeof(IModelMemberListViewCriteriaObjectCreating), "UseByListViewCriteriaObjectCreating")]
        [RefreshProperties(RefreshProperties.All)]
        bool UseByListViewCriteriaObjectCreating { get; set; }
    }

    public interface IModelControllerMultipleLookup : IModelViewController, IModelController, IModelNode
    {
        /// <summary>
        /// Only application views whose model class equals LookupClass are offered. Without a
        /// setting, the lookup class's DefaultLookupListView is used.
        /// </summary>
        [DataSourceProperty("Application.Views")]
        [DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass = '@This.LookupClass')")]
        [ModelValueCalculator("LookupClass", "DefaultLookupListView")]
        [ModelBrowsable(typeof(MultipleLookupViewControllerOnly))]
        IModelListView LookupListView { get; set; }

        /// <summary>
        /// Read-only in the editor and saved under the name LookupClassName. Both properties are
        /// shown only when MultipleLookupViewControllerOnly allows it.
        /// </summary>
        [ModelPersistentName("LookupClassName")]
        [ModelBrowsable(typeof(MultipleLookupViewControllerOnly))]
        [ReadOnly(true)]
        IModelClass LookupClass { set; get; }
    }

    public interface IModelDetailViewDefaultValue
    {
        /// <summary>
        /// Defaults to the class-level UseDefaultValue, or to false when the view has no model
        /// class.
        /// </summary>
        [Category("Behavior")]
        [ModelValueCalculator("ModelClass == null ? false : ((IModelClassDefaultValue)ModelClass).UseDefaultValue")]
        bool UseDefaultValue { get; set; }
    }

    public interface IModelListViewPartiallyLoading
    {
        [Category("Data")]
        [Description("If set to true, partial loading will be used.")]
        [DefaultValue(false)]
        bool TopReturnedObjectsChangingEnabled
        { get; set; }
    }
    public interface IModelMemberListViewCriteriaObjectCreating
    {
        [Category("Data")]
        [Description("Use the value of the criterion when creating a new object.")]
        [DefaultValue(true)]
        bool UseByListViewCriteriaObjectCreating
        { get; set; }
    }
}
