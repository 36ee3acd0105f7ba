// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public SizeAttribute(int size) {
            Size = size;
        }
        public int Size { get; private set; }
    }
}
