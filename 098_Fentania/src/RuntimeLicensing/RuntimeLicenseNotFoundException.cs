/*
 * Exception for a license attribute that is not granted. Its message comes from
 * RuntimeLicensingHelper.GetNoLicenseMessageText for that attribute name.
 */
namespace Fentania.RuntimeLicensing {
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class RuntimeLicenseNotFoundException : RuntimeLicenseException {
        protected RuntimeLicenseNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        public RuntimeLicenseNotFoundException(string licenseAttributeName, Exception innerException = null)
            : base(RuntimeLicensingHelper.GetNoLicenseMessageText(licenseAttributeName), licenseAttributeName, innerException) {
        }
    }
}
