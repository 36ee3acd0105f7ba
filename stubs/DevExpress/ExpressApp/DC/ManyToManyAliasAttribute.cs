// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // Names a many-to-many relation between domain components and which end this member is.
    [AttributeUsage(AttributeTargets.Property)]
    public class ManyToManyAliasAttribute : Attribute {
        public ManyToManyAliasAttribute(string relationName, string endName) {
            RelationName = relationName;
            EndName = endName;
        }
        public string RelationName { get; private set; }
        public string EndName { get; private set; }
    }
}
