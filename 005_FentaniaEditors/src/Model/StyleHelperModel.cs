/*
 * Declares XAF application-model node interfaces and enums for a tabbed detail property editor and
 * a vertical-grid property editor. The framework builds the node objects from these interfaces.
 * ModelValueCalculator supplies a value computed from other nodes until one is set, and
 * DataSourceProperty with DataSourceCriteria limits which nodes the model editor offers. The tabs
 * node is a list of tab nodes that also holds appearance options, its class, and a default tab and
 * a current tab.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Fentania.Utils;

using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

#region Model
namespace Fentania.Editors.Model
{
    [ImageName("ModelEditor_DetailViewTabs")]
    [Description("Specifies the Tab that contains the other Tabs.")]
    public interface IModelTabbedDetailPropertyEditorTabs : IModelNode, IModelList<IModelTabbedDetailPropertyEditorTab>
    {
        [Browsable(false), Category("Layout")]
        [Description("Contains value Tabs layout.")]
        string TabsLayout { get; set; }

        [Category("Appearance")]
        [Description("Show or hide images.")]
        bool ShowImages { get; set; }

        [Category("Appearance")]
        [Description("Show or hide caption.")]
        bool ShowCaption { get; set; }

        /// <summary>
        /// Until a value is set, the image comes from the node three levels up, cast to
        /// IModelDetailView, so this default assumes that ancestor is a detail view.
        /// </summary>
        [Category("Appearance")]
        [Description("Specifies the name of the image that is displayed for tab node.")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        [ModelValueCalculator("((IModelDetailView)this.Parent.Parent.Parent).ImageName")]
        string ImageName { get; set; }

        /// <summary>
        /// Stored in the model under the name ClassName; both the Caption default and the
        /// InfoDetailView filter read it.
        /// </summary>
        [Description("Specifies the type of object(s) displayed in the current View panel.")]
        [Browsable(false), ModelPersistentName("ClassName")]
        IModelClass ModelClass { get; set; }

        /// <summary>
        /// Until a tab is chosen, this returns DefaultTab; both properties list only this node's
        /// own tabs.
        /// </summary>
        [Browsable(false)]
        [Description("Specifies the last selected tab.")]
        [DataSourceProperty("this"), Category("Appearance")]
        [ModelValueCalculator("this", "DefaultTab")]
        IModelTabbedDetailPropertyEditorTab CurrentTab { get; set; }

        [Description("Specifies the Tab that opens when you click on this Tab.")]
        [DataSourceProperty("this")]
        IModelTabbedDetailPropertyEditorTab DefaultTab { get; set; }

        [DefaultValue(TabbedExpandTypes.FirstLevel), Category("Appearance")]
        [Description("Specifies how to expand the nodes Tab panel.")]
        TabbedExpandTypes ExpandType { get; set; }

        [DefaultValue(true), Category("Appearance")]
        [Description("Analog of DevExpress.Xtra.TreeList.TreeListOptionsView.ShowRoot in Windows and DevExpress.Web.ASPxTreeList.TreeListSettings.ShowRoot in Web for Tabs nodes.")]
        bool ShowRoot { get; set; }

        /// <summary>
        /// Defaults to the caption of ModelClass.
        /// </summary>
        [Description("Specifies name Tab."), Localizable(true)]
        [ModelValueCalculator("ModelClass", "Caption")]
        string Caption { get; set; }

        [Browsable(false)]
        string IdDetailView { get; }

        /// <summary>
        /// Offers only detail views of the same ModelClass and leaves out the view whose Id equals
        /// IdDetailView.
        /// </summary>
        [DataSourceProperty("Application.Views"),
        DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And (AsObjectView.ModelClass = '@This.ModelClass') And (AsObjectView.Id != '@This.IdDetailView')")]
        IModelDetailView InfoDetailView { get; set; }
    }

    public interface IModelVerticalGridPropertyEditor : IModelPropertyEditor
    {
        /// <summary>
        /// Defaults to the default detail view of the edited member's class, or null when the
        /// member or its class is null.
        /// </summary>
        [DataSourceProperty("Application.Views")]
        [Category("Appearance")]
        [Description("DetailView using by VerticalGridPropertyEditor")]
        [ModelValueCalculator("ModelMember != null && ModelMember.ModelClass != null ? ModelMember.ModelClass.DefaultDetailView : null")]
        IModelDetailView VerticalGridDetailView { get; set; }

    }

    public enum TabbedExpandTypes
    {
        None,
        FirstLevel,
        All
    }

    /// <summary>
    /// The last three members are aliases sharing values, so EnumEdit equals Standard, DxChecked
    /// equals CheckedComboBox and CheckedList equals CheckedListBox.
    /// </summary>
    public enum enumViewType
    {
        Standard,
        CheckedComboBox,
        CheckedListBox,
        EnumEdit = Standard,
        DxChecked = CheckedComboBox,
        CheckedList = CheckedListBox
    }
}
#endregion
