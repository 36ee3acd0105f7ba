// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // The property whose value stands for a node of this interface when it is shown.
    [AttributeUsage(AttributeTargets.Interface)]
    public class DisplayPropertyAttribute : Attribute {
        public DisplayPropertyAttribute(string propertyName) {
            PropertyName = propertyName;
        }
        public string PropertyName { get; private set; }
    }
}
