// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    // Changes what the generator TGenerator made; registered through ModuleBase.AddGeneratorUpdaters.
    public abstract class ModelNodesGeneratorUpdater<TGenerator> : IModelNodesGeneratorUpdater where TGenerator : ModelNodesGeneratorBase {
        public Type GeneratorType {
            get { return typeof(TGenerator); }
        }
        public abstract void UpdateNode(ModelNode node);
    }
}
