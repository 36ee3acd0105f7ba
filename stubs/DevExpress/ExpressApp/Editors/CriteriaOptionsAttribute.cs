// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    [AttributeUsage(AttributeTargets.Property)]
    public class CriteriaOptionsAttribute : Attribute {
        public CriteriaOptionsAttribute(string objectTypeMemberName) {
            ObjectTypeMemberName = objectTypeMemberName;
        }
        public string ObjectTypeMemberName { get; private set; }
    }
}
