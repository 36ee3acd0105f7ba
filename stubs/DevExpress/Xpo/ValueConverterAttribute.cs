// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    // The member is stored in the converter's storage form.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute {
        public ValueConverterAttribute(Type converterType) {
            ConverterType = converterType;
        }
        public Type ConverterType { get; private set; }
        public ValueConverter Converter {
            get { return (ValueConverter)Activator.CreateInstance(ConverterType); }
        }
    }
}
