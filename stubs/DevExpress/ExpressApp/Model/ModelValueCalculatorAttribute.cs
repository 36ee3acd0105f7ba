// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // The value a model property has while it is not set: a C# expression over the node
    // ("ModelClass == null ? false : ModelClass.X"), or a node path plus a property of that node.
    [AttributeUsage(AttributeTargets.Property)]
    public class ModelValueCalculatorAttribute : Attribute {
        public ModelValueCalculatorAttribute(string linkValue) {
            LinkValue = linkValue;
        }
        public ModelValueCalculatorAttribute(string nodeName, string propertyName) {
            NodeName = nodeName;
            PropertyName = propertyName;
        }
        public ModelValueCalculatorAttribute(string nodeName, Type nodeType, string propertyName) {
            NodeName = nodeName;
            NodeType = nodeType;
            PropertyName = propertyName;
        }
        public string LinkValue { get; private set; }
        public string NodeName { get; private set; }
        public Type NodeType { get; private set; }
        public string PropertyName { get; private set; }
    }
}
