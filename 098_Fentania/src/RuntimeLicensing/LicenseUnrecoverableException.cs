/*
 * A message-only LicenseException subtype, so catching LicenseException catches it too.
 */
using System;

namespace Fentania.Licensing.Exceptions {
    [Serializable]
    public class LicenseUnrecoverableException : LicenseException {
        public LicenseUnrecoverableException(string message) : base(message) {
        }
    }
}
