using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using Fentania.Editors.Model;
using Fentania.Editors.Win;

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
                ShowDatesWithAndWithoutSkipSeparator(views);
            }

            // ViewIdPropertyEditorObject.View: the view id lookup, offering the model's views of its [DataSourceCriteria] type.
            private static void ShowViewIdEditor(IModelViews views) {
                IModelDetailView view = views["ViewIdPropertyEditorObject_DetailView"] as IModelDetailView;
                if (view == null) return;
                ((IModelPropertyEditor)view.Items["View"]).PropertyEditorType = typeof(WinViewIdPropertyEditor);
            }

            // DateTimeProperties: DateTimeProperty without SkipSeparator (on by default), DateTimeSkipSeparatorProperty with it.
            private static void ShowDatesWithAndWithoutSkipSeparator(IModelViews views) {
                IModelDetailView view = views["DateTimeProperties_DetailView"] as IModelDetailView;
                if (view == null) return;
                ((IModelCommonMemberViewItem)view.Items["DateTimeProperty"]).DateTimeViewItem().SkipSeparator = false;
            }
        }
    }
}
