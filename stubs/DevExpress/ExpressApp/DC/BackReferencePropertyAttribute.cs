// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // On a list member of a domain component: the member of the element that refers back to the owner.
    [AttributeUsage(AttributeTargets.Property)]
    public class BackReferencePropertyAttribute : Attribute {
        public BackReferencePropertyAttribute(string propertyName) {
            PropertyName = propertyName;
        }
        public string PropertyName { get; private set; }
    }
}
