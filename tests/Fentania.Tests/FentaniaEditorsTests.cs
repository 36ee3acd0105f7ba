/*
 * Checks that the editors module, set up in a WinForms application, registers its list and
 * property editor aliases, installs its localizer and extends list views, columns and detail items
 * with its model options. It also checks the controller that lists a type's hierarchies and
 * switches the current one in the list editor. The Place type has two parent properties tagged
 * "Map" and "Post", and PlaceTreeEditor only reports which hierarchy it shows; both tests use
 * them. Each test builds a fresh application through SetUp, which exports Place through the module
 * before Setup so the model gets its class and views.
 */
using System.Collections;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Editors;
using Fentania.Editors.Localization;
using Fentania.Editors.Model;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A place on two maps at once: it has a parent in each of two hierarchies.</summary>
    public class Place : BaseObject, IHierarchyNode {
        public Place(Session session) : base(session) { }
        public string Name { get; set; }
        /// <summary>
        /// The attribute puts MapParent into the hierarchy named "Map"; the second test expects the
        /// model and the controller to pick up that name.
        /// </summary>
        [ParentProperty("Map")]
        public Place MapParent { get; set; }
        [ParentProperty("Post")]
        public Place PostParent { get; set; }
        /// <summary>
        /// Name, full name and full path all return Name, and the setters keep nothing, because the
        /// tests never read these values back.
        /// </summary>
        public string GetHierarchyNodeName(string hierarchyName = null) { return Name; }
        public string GetHierarchyNodeFullName(string hierarchyName = null) { return Name; }
        public void SetHierarchyNodeFullName(string value, string hierarchyName = null) { }
        public string GetHierarchyNodeFullPath(string hierarchyName = null) { return Name; }
        public void SetHierarchyNodeFullPath(string value, string hierarchyName = null) { }
        /// <summary>
        /// "Post" selects PostParent; any other name, null included, falls back to MapParent, so
        /// "Map" acts as the default hierarchy.
        /// </summary>
        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) { return hierarchyName == "Post" ? PostParent : MapParent; }
        public void SetHierarchyParent(IHierarchyNode parent, string hierarchyName = null) { }
        /// <summary>
        /// A fresh empty array each call, so no node has children in either hierarchy.
        /// </summary>
        public IList GetHierarchyChildren(string hierarchyName = null) { return new Place[0]; }
    }

    /// <summary>A list editor that shows one hierarchy at a time, as the platforms' tree list editors do.</summary>
    public class PlaceTreeEditor : ListEditor, ICurrentHierarchyProvider {
        public PlaceTreeEditor(IModelListView model) : base(model) { }
        /// <summary>
        /// The hierarchy controller writes this property and the test reads it back to see each
        /// switch.
        /// </summary>
        public string CurrentHierarchyName { get; set; }
    }

    public class FentaniaEditorsTests {
        /// <summary>
        /// The module must list Place in AdditionalExportedTypes before Setup runs, or the model
        /// has no Place class or Place views. The data source is an XML file in the temp folder,
        /// and both tests use the same file name.
        /// </summary>
        static WinApplication SetUp() {
            var module = new FentaniaEditorsModule();
            module.AdditionalExportedTypes.Add(typeof(Place));
            var application = new WinApplication();
            application.Modules.Add(module);
            application.Setup("Editors", "Data Source=" + Path.Combine(Path.GetTempPath(), "fentania-editors.xml"));
            return application;
        }

        [Fact]
        public void SetupRegistersTheEditorAliasesTheLocalizerAndTheModelExtenders() {
            var model = SetUp().Model;

            var editors = ((IModelSources)model).EditorDescriptors;
            // Only the non-default list editor registrations for IHierarchyNode are compared, and
            // they must be exactly these two aliases in this order.
            Assert.Equal(new[] { "TreeListEditor", "ExplorerListEditor" }, editors.ListEditorRegistrations.Where(r => r.ElementType == typeof(IHierarchyNode) && !r.IsDefaultEditor).Select(r => r.Alias));
            var properties = editors.PropertyEditorRegistrations.ToList();
            // The first three registrations check both the element type and the default flag; the
            // GeoPoint one checks only the element type.
            Assert.Contains(properties, r => r.Alias == "PropertyGridEditor" && r.ElementType == typeof(object) && r.IsDefaultEditor);
            Assert.Contains(properties, r => r.Alias == "FileDataPropertyEditor" && r.ElementType == typeof(IFileData) && r.IsDefaultEditor);
            Assert.Contains(properties, r => r.Alias == "TabbedDetailPropertyEditor" && r.ElementType == typeof(object) && !r.IsDefaultEditor);
            Assert.Contains(properties, r => r.Alias == "GeoPointPropertyEditor" && r.ElementType == typeof(GeoPoint));

            Assert.IsType<EditorsXafLocalizer>(EditorsLocalizer.Active);
            Assert.Equal("View Id:", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.ViewIdPropertyEditorCaption));

            // The asserts below read the values the model extenders give a list view, its Name
            // column and a detail item before anything sets them.
            var listView = (IModelListView)model.Views["Place_ListView"];
            Assert.False(listView.CriteriaApplyChildren().CriteriaApplyChildren);
            Assert.Equal(-1, listView.EditorBound().MaxWidth);
            Assert.False(((IModelHierarchyNodeListEditor)listView).AllowDragAndDrop);
            Assert.False(((IModelListViewMultipleLookup)listView).MultipleLookupByCheckboxes);
            var column = listView.Columns["Name"];
            Assert.Equal(2, ((IModelColumnExtension)column).ColumnsCount);
            Assert.Equal(enumViewType.CheckedComboBox, ((IModelEditorTypeExtension)column).EnumViewType);
            Assert.True(((IModelSelectAllExtension)column).AllItemsInclude);
            Assert.True(column.DateTimeViewItem().SkipSeparator);
            Assert.Equal("1", ((IModelMemberSpinEdit)column).Increment);
            Assert.Null(column.FrameTemplateContextViewItem().FrameTemplateContext);
            var editor = (IModelPropertyEditor)((IModelDetailView)model.Views["Place_DetailView"]).Items["MapParent"];
            Assert.Equal(TabbedExpandTypes.FirstLevel, ((IModelTabbedDetailPropertyEditor)editor).Tabs.ExpandType);
            // The vertical grid option of the MapParent item points back at the Place detail view
            // itself.
            Assert.Same(model.Views["Place_DetailView"], ((IModelVerticalGridPropertyEditor)editor).VerticalGridDetailView);
        }

        [Fact]
        public void ChangeCurrentHierarchyOffersTheHierarchiesAndSwitchesTheListEditor() {
            var application = SetUp();
            // The member model takes its hierarchy name "Post" from the ParentProperty attribute
            // on PostParent.
            var member = application.Model.BOModel.GetClass(typeof(Place)).OwnMembers["PostParent"];
            Assert.Equal("Post", ((IModelHierarchyName)member).HierarchyName);
            Assert.Equal(LookupEditorMode.Search, member.LookupEditorMode);

            var frame = application.CreateFrame(TemplateContext.View);
            frame.SetView(application.CreateListView(application.CreateObjectSpace(), typeof(Place), true));
            var controller = frame.GetController<MultipleHierarchyViewController>();
            // With the list view's own default editor the controller stays inactive.
            Assert.False(controller.Active, "the grid cannot show a hierarchy");

            var model = (IModelListView)application.Model.Views["Place_ListView"];
            // The editor type is changed in the model before the next view is created, because a
            // view reads its editor type from the model when it is built.
            model.EditorType = typeof(PlaceTreeEditor);
            var view = application.CreateListView(application.CreateObjectSpace(), typeof(Place), true);
            frame.SetView(view);
            // The same controller instance stays in the frame across SetView, so its action is
            // looked up only after the new view is set.
            var action = (SingleChoiceAction)controller.Actions["ChangeCurrentHierarchy"];
            Assert.True(controller.Active && action.Active);
            Assert.Equal(new[] { "Map", "Post" }, action.Items.Select(i => i.Id));
            var editor = (PlaceTreeEditor)view.Editor;
            // Before any choice the editor shows "Map", the first item offered.
            Assert.Equal("Map", editor.CurrentHierarchyName);

            // Item 1 is "Post"; executing it sets the editor's hierarchy, and SaveModel then
            // copies that choice into the list view model's CurrentHierarchy.
            action.DoExecute(action.Items[1]);
            Assert.Equal("Post", editor.CurrentHierarchyName);
            view.SaveModel();
            Assert.Equal("Post", ((IModelMultipleHierarchy)model).CurrentHierarchy);
        }
    }
}
