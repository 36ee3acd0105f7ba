// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // A model property that must have a value.
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute {
    }
}
