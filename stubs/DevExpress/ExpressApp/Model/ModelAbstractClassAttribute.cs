// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model {
    // Marks a node interface that only serves as a base for other node interfaces.
    [AttributeUsage(AttributeTargets.Interface)]
    public class ModelAbstractClassAttribute : Attribute {
    }
}
