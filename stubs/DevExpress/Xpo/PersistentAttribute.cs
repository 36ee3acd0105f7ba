// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // Marks a member as stored (also a non-public or read-only one); on a class, marks it persistent.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class PersistentAttribute : Attribute {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) {
            MapTo = mapTo;
        }
        public string MapTo { get; private set; }
    }
}
