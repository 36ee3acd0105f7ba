// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Names the editor alias a member is edited with.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class EditorAliasAttribute : Attribute {
        public EditorAliasAttribute(string alias) {
            Alias = alias;
        }
        public string Alias { get; private set; }
    }
}
