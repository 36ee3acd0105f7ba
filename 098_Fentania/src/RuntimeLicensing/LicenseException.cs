/*
 * Exception for licensing failures; the protected serialization constructor lets instances of this
 * [Serializable] type be rebuilt when they are deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Fentania.Licensing.Exceptions {
    [Serializable]
    public class LicenseException : Exception {
        public LicenseException(string message) : base(message) {
        }
        public LicenseException(string message, Exception innerException) : base(message, innerException) {
        }
        protected LicenseException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
