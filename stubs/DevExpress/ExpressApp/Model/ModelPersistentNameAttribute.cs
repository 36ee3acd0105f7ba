// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // The name a model property, or the nodes of a node interface, are saved under in model
    // differences.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Interface)]
    public class ModelPersistentNameAttribute : Attribute {
        public ModelPersistentNameAttribute(string name) {
            Name = name;
        }
        public string Name { get; private set; }
    }
}
