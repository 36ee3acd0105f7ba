// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // Names the property of a node interface that is the node's Id.
    [AttributeUsage(AttributeTargets.Interface)]
    public class KeyPropertyAttribute : Attribute {
        public KeyPropertyAttribute(string name) {
            Name = name;
        }
        public string Name { get; private set; }
    }
}
