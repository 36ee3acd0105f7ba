// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // Kept for the class's metadata; the in-memory store needs no index.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IndicesAttribute : Attribute {
        public IndicesAttribute(params string[] indices) {
            Indices = indices;
        }
        public string[] Indices { get; private set; }
    }
}
