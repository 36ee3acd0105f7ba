/*
 * Base exception for runtime licensing failures. It carries the name of the license attribute
 * concerned and is marked as a user-friendly exception. The attribute name goes through
 * serialization under the key "LicenseAttributeName". Both constructors are protected, so only
 * subclasses are instantiated.
 */
namespace Fentania.RuntimeLicensing {
	using System;
	using System.Runtime.Serialization;
    using DevExpress.ExpressApp;
    using Fentania.Licensing.Exceptions;

    [Serializable]
	public class RuntimeLicenseException : LicenseException, IUserFriendlyException {
        protected RuntimeLicenseException(SerializationInfo info, StreamingContext context) : base(info, context) {
            LicenseAttributeName = info.GetString("LicenseAttributeName");
        }
		
        protected RuntimeLicenseException(string message, string licenseAttributeName, System.Exception innerException = null) : base(message, innerException) {
			LicenseAttributeName = licenseAttributeName;
		}

        public override void GetObjectData(SerializationInfo info,StreamingContext context) {
			base.GetObjectData(info,context);
			// The key here must match the one read in the serialization constructor.
			info.AddValue("LicenseAttributeName" ,this.LicenseAttributeName); 
		}

		public string LicenseAttributeName { get; set; }
	}
}
