// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.Metadata {
    // Turns a member value into the value that is stored, and back.
    public abstract class ValueConverter {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }
}
