// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Utils {
    // Stores a Type as its full name.
    public class TypeToStringConverter : ValueConverter {
        public override Type StorageType {
            get { return typeof(string); }
        }
        public override object ConvertToStorageType(object value) {
            Type type = value as Type;
            return type == null ? null : type.FullName;
        }
        public override object ConvertFromStorageType(object value) {
            string name = value as string;
            return string.IsNullOrEmpty(name) ? null : ReflectionHelper.FindType(name);
        }
    }
}
