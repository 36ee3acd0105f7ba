/*
 * Further model extensions serve web editors. They cover tabbed detail panel sizes, vertical grid
 * caption layout, quick-choice combo box search and paging, and the parent member of an explorer
 * list editor. Defaults and model editor categories are declared through attributes.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using Fentania.Editors.Model;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;

namespace Fentania.Editors.Web.Model
{
    /// <summary>
    /// All six sizes default to -1, and any negative value means the default dimension applies.
    /// </summary>
    public interface IModelWebTabbedDetailPropertyEditorTabs : IModelTabbedDetailPropertyEditorTabs
    {
		[Description("Specifies an tabs and info panel min width. If < 0, using default min width.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int MinWidthTabsAndInfoPanel { get; set; }

		[Description("Specifies an view panel min width. If < 0, using default min width.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int MinWidthViewPanel { get; set; }

		[Description("Specifies an tabs panel min height. If < 0, using default min height.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int MinHeightTabsPanel { get; set; }

		[Description("Specifies an info panel min height. If < 0, using default min height.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int MinHeightInfoPanel { get; set; }

		[Description("Specifies an tabs panel height. If < 0, using default height.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int HeightTabsPanel { get; set; }

		[Description("Specifies an tabs panel width. If < 0, using default width.")]
		[DefaultValue(-1)]
		[Category("Layout")]
		int WidthTabsPanel { get; set; }
    }

    public interface IModelWebVerticalGridPropertyEditor : IModelVerticalGridPropertyEditor
    {
        /// <summary>
        /// Captions default to the left of the value, and the grid groups rows by CategoryAttribute
        /// unless UseCategoryAttribute is turned off.
        /// </summary>
        [DefaultValue(Locations.Left)]
		[Category("Layout")]
        [Description("Caption location in VerticalGrid")]
        Locations CaptionLocation { get; set; }

        [DefaultValue(HorzAlignment.Default)]
        [Description("Caption horizontal alignment in VerticalGrid")]
        [Category("Layout")]
        HorzAlignment CaptionHorizontalAlignment { get; set; }

        [Description("Indicate of need use CategoryAttribute in VerticalGrid")]
        [Category("Layout")]
        [DefaultValue(true)]
        bool UseCategoryAttribute { get; set; }
    }

    public interface IModelQuickChoicePropertyEditorWeb
    {
        /// <summary>
        /// In the format string, {0}, {1} and so on refer to the displayed columns in order.
        /// </summary>
        [Category("Format")]
        [Description("The way to display and search items. E.g. \"{0}\" or \"{0}  {1}\" if columns count > 1 (see devexpress.com/Support/Center/Question/Details/S39898 and Q25430)")]
        string TextFormatString { get; set; }

        [Category("Format")]
        [Description("The way to search elements in list: \"None\", \"StartsWith\", \"Contains\". By default \"Contains\".")]
        [DefaultValue(IncrementalFilteringMode.None)]
        IncrementalFilteringMode IncrementalFilteringMode { get; set; }

        /// <summary>
        /// The description on DropDownRows requires it not to exceed this page size. The defaults,
        /// 7 and 100, satisfy that.
        /// </summary>
        [Category("Format")]
        [Description("Number of loadable items at a time. By default is 100.")]
        [DefaultValue(100)]
        int CallbackPageSize { get; set; }

        [Category("Format")]
        [Description("Number of items in DropDown list. Must be less or equal than CallbackPageSize! By default is 7.")]
        [DefaultValue(7)]
        int DropDownRows { get; set; }
    }

    public interface IModelExplorerListEditor : IModelListView
    {
        [Category("Hierarchy")]
        bool SaveCurrentObject { get; set; }

        [Category("Hierarchy")]
        string CurrentObjectId { get; set; }
        
        /// <summary>
        /// This defaults to the first entry of AvailableParentMembers, or null when that list is
        /// empty; the picker offers only entries from that list.
        /// </summary>
        [Category("Data")]
        [Description("Specifies parent member for ExplorerListEditor.")]
        [DataSourceProperty("AvailableParentMembers")]
        [ModelValueCalculator("this.AvailableParentMembers.Count > 0 ? this.AvailableParentMembers[0] : null")]
        IModelMember ParentMember { get; set; }

        /// <summary>
        /// The list is read-only and hidden from the model editor, and it serves only as the data
        /// source and default for ParentMember.
        /// </summary>
        [Browsable(false)]
        IList<IModelMember> AvailableParentMembers { get; }
    }
}
