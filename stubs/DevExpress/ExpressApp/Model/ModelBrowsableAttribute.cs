// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // Names an IModelIsVisible class that tells whether a model property is shown for a node.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Interface)]
    public class ModelBrowsableAttribute : Attribute {
        public ModelBrowsableAttribute(Type visibilityCalculatorType) {
            VisibilityCalculatorType = visibilityCalculatorType;
        }
        public Type VisibilityCalculatorType { get; private set; }
    }
}
