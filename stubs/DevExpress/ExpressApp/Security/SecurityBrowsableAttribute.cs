// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Security {
    // The member stays readable through security although views do not show it.
    [AttributeUsage(AttributeTargets.Property)]
    public class SecurityBrowsableAttribute : Attribute {
    }
}
