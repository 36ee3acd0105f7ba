// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // Kept for the member's metadata; the in-memory store needs no index.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute {
        public IndexedAttribute() { }
        public IndexedAttribute(params string[] additionalFields) {
            AdditionalFields = additionalFields;
        }
        public string[] AdditionalFields { get; private set; }
        public bool Unique { get; set; }
    }
}
