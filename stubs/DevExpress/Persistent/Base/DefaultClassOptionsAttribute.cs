// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Marks a business class to be offered with the default options (navigation, creation, reports).
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
    public class DefaultClassOptionsAttribute : Attribute {
    }
}
