// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public interface IModelNodesGeneratorUpdater {
        Type GeneratorType { get; }
        void UpdateNode(ModelNode node);
    }
}
