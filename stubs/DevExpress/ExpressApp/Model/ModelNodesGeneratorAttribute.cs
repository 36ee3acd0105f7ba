// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // The generator (a ModelNodesGeneratorBase) that fills nodes of this interface when they are
    // first read.
    [AttributeUsage(AttributeTargets.Interface)]
    public class ModelNodesGeneratorAttribute : Attribute {
        public ModelNodesGeneratorAttribute(Type generatorType) {
            GeneratorType = generatorType;
        }
        public Type GeneratorType { get; private set; }
    }
}
