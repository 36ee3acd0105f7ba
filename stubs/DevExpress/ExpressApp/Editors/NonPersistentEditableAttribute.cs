// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // Views of this non-persistent class may edit its objects.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class NonPersistentEditableAttribute : Attribute {
    }
}
