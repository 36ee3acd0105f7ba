// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // Marks a domain component member that is stored.
    [AttributeUsage(AttributeTargets.Property)]
    public class PersistentDcAttribute : Attribute {
    }
}
