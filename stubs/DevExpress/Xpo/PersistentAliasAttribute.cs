// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // A member computed by an expression over stored members.
    [AttributeUsage(AttributeTargets.Property)]
    public class PersistentAliasAttribute : Attribute {
        public PersistentAliasAttribute(string aliasExpression) {
            AliasExpression = aliasExpression;
        }
        public string AliasExpression { get; private set; }
    }
}
