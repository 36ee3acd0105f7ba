// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // The member that stands for the object, e.g. in lookups and captions.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class XafDefaultPropertyAttribute : Attribute {
        public XafDefaultPropertyAttribute(string name) {
            Name = name;
        }
        public string Name { get; private set; }
    }
}
