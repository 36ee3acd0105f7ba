// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // Marks a generator whose content a model editor may generate again on request.
    [AttributeUsage(AttributeTargets.Class)]
    public class ModelGenerateContentActionAttribute : Attribute {
    }
}
