using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using Fentania.Editors.Model;
using Fentania.Editors.Win;
using Fentania.Editors.Win.NumericPropertyEditors;
using Fentania.FeatureCenter.Editors;

namespace Fentania.FeatureCenter.Win.App {
    /// <summary>
    /// The Feature Center's WinForms module, the counterpart of the web program's FeatureCenterWebModule: the demo module
    /// with the WinForms editors, and the editor demos' views shown by the editors that their hints name.
    /// </summary>
    public sealed class FeatureCenterWinModule : ModuleBase {
        public FeatureCenterWinModule() {
            RequiredModuleTypes.Add(typeof(FeatureCenterModule));
            RequiredModuleTypes.Add(typeof(FentaniaEditorsWinModule));
        }
        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            base.AddGeneratorUpdaters(updaters);
            updaters.Add(new EditorDemoViewsUpdater());
        }

        private class EditorDemoViewsUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator> {
            public override void UpdateNode(ModelNode node) {
                IModelViews views = (IModelViews)node;
                ShowViewIdEditor(views);
                EditorDemoViews.ShowDatesWithAndWithoutSkipSeparator(views);
                SpinEditors(node.Application);
                AdvancedBandedList(views);
                EditorDemoViews.ShowTabs(views);
                EditorDemoViews.ShowVerticalGrid(views, typeof(VerticalGridPropertyEditor));
                EditorDemoViews.ShowNestedDetailView(views, typeof(DetailPropertyEditor));
            }

            // ViewIdPropertyEditorObject.View: the view id lookup, offering the model's views of its [DataSourceCriteria] type.
            private static void ShowViewIdEditor(IModelViews views) {
                IModelDetailView view = views["ViewIdPropertyEditorObject_DetailView"] as IModelDetailView;
                if (view == null) return;
                ((IModelPropertyEditor)view.Items["View"]).PropertyEditorType = typeof(WinViewIdPropertyEditor);
            }

            // FentaniaSpinEditorsObject: each number in 043's spin editor of its type (the limits, step and spin setting of
            // the view's item), in the detail view and the list's cells.
            private static void SpinEditors(IModelApplication application) {
                IModelClass modelClass = application.BOModel.GetClass(typeof(FentaniaSpinEditorsObject));
                if (modelClass == null) return;
                modelClass.OwnMembers["Byte"].PropertyEditorType = typeof(FentaniaBytePropertyEditor);
                modelClass.OwnMembers["Decimal"].PropertyEditorType = typeof(FentaniaDecimalPropertyEditor);
                modelClass.OwnMembers["Double"].PropertyEditorType = typeof(FentaniaDoublePropertyEditor);
                modelClass.OwnMembers["Float"].PropertyEditorType = typeof(FentaniaFloatPropertyEditor);
                modelClass.OwnMembers["Integer"].PropertyEditorType = typeof(FentaniaIntegerPropertyEditor);
                modelClass.OwnMembers["Long"].PropertyEditorType = typeof(FentaniaLongPropertyEditor);
            }

            // AdvancedBandedListEditorObject: its list in 043's banded grid, a band for each Band its members name.
            private static void AdvancedBandedList(IModelViews views) {
                IModelListView view = views["AdvancedBandedListEditorObject_ListView"] as IModelListView;
                if (view == null) return;
                view.EditorType = typeof(AdvancedBandedListEditor);
            }
        }
    }
}
