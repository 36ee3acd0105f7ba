// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // The caption of a class, member or enum value.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method)]
    public class XafDisplayNameAttribute : Attribute {
        public XafDisplayNameAttribute(string displayName) {
            DisplayName = displayName;
        }
        public string DisplayName { get; private set; }
    }
}
