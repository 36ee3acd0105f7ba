// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // Pairs a collection with the reference on the other side; an unnamed association pairs them by
    // the referenced class.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute {
        public AssociationAttribute() : this((string)null) { }
        public AssociationAttribute(string name) {
            Name = name;
        }
        public AssociationAttribute(Type elementType) : this(null, elementType) { }
        public AssociationAttribute(string name, Type elementType) : this(name) {
            ElementType = elementType;
        }
        public string Name { get; private set; }
        public Type ElementType { get; private set; }
        public bool UseAssociationNameAsIntermediateTableName { get; set; }
    }
}
