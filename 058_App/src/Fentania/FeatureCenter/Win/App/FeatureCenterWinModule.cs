using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using Fentania.Editors.Win;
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
                EditorDemoViews.ShowTabs(views);
                EditorDemoViews.ShowVerticalGrid(views, typeof(VerticalGridPropertyEditor));
                EditorDemoViews.ShowNestedDetailView(views, typeof(DetailPropertyEditor));
            }
        }
    }
}
