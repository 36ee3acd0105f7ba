/*
 * The Feature Center web program's module requires the demo module, the ASP.NET system module and
 * the web editors. It hooks an updater onto the generated Views node, which puts web editors on
 * several demo views and rebuilds others through EditorDemoViews. The shared EditorDemoViews steps
 * get the web editor types here. The card list view is set up last.
 */
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Editors.Web;
using Fentania.Editors.Model;
using Fentania.Editors.Web.Model;
using Fentania.FeatureCenter.Editors;

namespace Fentania.FeatureCenter.Web.App {
    /// <summary>
    /// The Feature Center's web module: the demo module with the web editors, and the film cards of
    /// CardListEditorObject shown by the card list editor through this application's card template.
    /// </summary>
    public sealed class FeatureCenterWebModule : ModuleBase {
        public FeatureCenterWebModule() {
            RequiredModuleTypes.Add(typeof(FeatureCenterModule));
            RequiredModuleTypes.Add(typeof(SystemAspNetModule));
            RequiredModuleTypes.Add(typeof(FentaniaEditorsWebModule));
        }
        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            base.AddGeneratorUpdaters(updaters);
            // The updater runs on the views node that ModelViewsNodesGenerator builds, so its
            // changes are part of the generated model.
            updaters.Add(new CardListViewsUpdater());
        }

        private class CardListViewsUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator> {
            public override void UpdateNode(ModelNode node) {
                IModelViews views = (IModelViews)node;
                // Each step looks up its own view and returns when that view is not in the model,
                // so the other steps still run.
                SetExplorerList(views);
                SetQuickChoice(views);
                SetMaps(views);
                ShowViewIdEditor(views);
                EditorDemoViews.ShowDatesWithAndWithoutSkipSeparator(views);
                EditorDemoViews.ShowTabs(views);
                EditorDemoViews.ShowVerticalGrid(views, typeof(WebVerticalGridPropertyEditor));
                EditorDemoViews.ShowNestedDetailView(views, typeof(ASPxFentaniaDetailPropertyEditor));
                ShowGroups(views);
                // This step is kept last because its early return would otherwise skip whatever
                // followed it.
                IModelListView view = ((IModelViews)node)["CardListEditorObject_ListView"] as IModelListView;
                if (view == null) return;
                // The "~" path is resolved from the web application's root.
                view.EditorType = typeof(ASPxCardListEditor);
                ((IModelCardListEditor)view).CardTemplatePath = "~/Templates/CardListEditorObject_ListView/Default.ascx";
            }

            // The explorer list of AspExplorerListEditorObjects (its ITreeNode takes the tree by default).
            static void SetExplorerList(IModelViews views) {
                IModelListView view = views["AspExplorerListEditorObjects_ListView"] as IModelListView;
                if (view != null) view.EditorType = typeof(ASPxExplorerListEditor);
            }

            // The quick choice combo for the four references of QuickChoicePropertyEditorObjectsContainer.
            static void SetQuickChoice(IModelViews views) {
                SetPropertyEditor(views["QuickChoicePropertyEditorObjectsContainer_DetailView"] as IModelDetailView, typeof(ASPxQuickChoicePropertyEditor),
                    "DemoTextFormatString", "DemoIncrementalFilteringMode", "DemoCallbackPageSize", "DemoDropDownRows");
            }

            // The map of GeoPointContainer's three points.
            static void SetMaps(IModelViews views) {
                SetPropertyEditor(views["GeoPointContainer_DetailView"] as IModelDetailView, typeof(ASPxGoogleMapsPropertyEditor), "Point", "DemoZoomPoint", "DemoMapTypeIdPoint");
            }

            static void SetPropertyEditor(IModelDetailView view, System.Type editorType, params string[] members) {
                if (view == null) return;
                // Each named member is expected to be a property editor item of the view, since it
                // is cast to IModelPropertyEditor.
                foreach (string member in members) ((IModelPropertyEditor)view.Items[member]).PropertyEditorType = editorType;
            }

            // ViewIdPropertyEditorObject.View: the view id combo box, offering the model's views of its [DataSourceCriteria] type.
            private static void ShowViewIdEditor(IModelViews views) {
                SetPropertyEditor(views["ViewIdPropertyEditorObject_DetailView"] as IModelDetailView, typeof(WebViewIdPropertyEditor), "View");
            }

            // GroupPropertyEditorObject: beside its Name, the object itself (ThisObject) in a group per kind of its ten slots.
            private static void ShowGroups(IModelViews views) {
                IModelDetailView view = views["GroupPropertyEditorObject_DetailView"] as IModelDetailView;
                if (view == null) return;
                // ToList copies the items first, so removing them does not change the collection
                // being walked.
                foreach (IModelViewItem other in view.Items.Where(i => i.Id != "Name").ToList()) other.Remove();
                foreach (string kind in new[] { "String", "Int", "DateTime", "Object", "List" }) {
                    // For the kind "Int" this adds the item "IntProperties", bound to ThisObject
                    // and captioned "Int Properties". Its nested view,
                    // "<Class>_IntProperties_DetailView", keeps only IntProperty1 to
                    // IntProperty10, because Range(1, 10) yields 1 through 10.
                    IModelPropertyEditor item = view.Items.AddNode<IModelPropertyEditor>(kind + "Properties");
                    item.PropertyName = "ThisObject";
                    item.Caption = kind + " Properties";
                    item.PropertyEditorType = typeof(ASPxGroupPropertyEditor);
                    item.View = EditorDemoViews.AddView(views, view.ModelClass, item.Id, Enumerable.Range(1, 10).Select(i => kind + "Property" + i).ToArray());
                }
            }
        }
    }
}
