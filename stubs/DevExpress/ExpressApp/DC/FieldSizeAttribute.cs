// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // The stored length of a domain component's string member; Unlimited (-1) for no limit. The
    // class made for the component carries it on to the ORM's SizeAttribute.
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldSizeAttribute : Attribute {
        public const int Unlimited = -1;

        public FieldSizeAttribute(int size) {
            Size = size;
        }
        public int Size { get; private set; }
    }
}
