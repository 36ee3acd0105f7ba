// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // The name a node interface is shown under in the model editor.
    [AttributeUsage(AttributeTargets.Interface)]
    public class ModelDisplayNameAttribute : Attribute {
        public ModelDisplayNameAttribute(string modelDisplayName) {
            ModelDisplayName = modelDisplayName;
        }
        public string ModelDisplayName { get; private set; }
    }
}
