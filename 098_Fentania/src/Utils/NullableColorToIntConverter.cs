/*
 * Wraps ColorToIntConverter so that a null value passes through as null in both directions instead
 * of reaching the base converter; stored values are Int32.
 */
using System;
using DomainComponents.Common;

namespace Fentania.Utils {
    public class NullableColorToIntConverter : ColorToIntConverter {
        public override object ConvertToStorageType(object value) {
            return value != null ? base.ConvertToStorageType(value) : null;
        }
        public override object ConvertFromStorageType(object value) {
            return value != null ? base.ConvertFromStorageType(value) : null;
        }
        public override Type StorageType {
            get {
                return typeof(Int32);
            }
        }
    }
}
