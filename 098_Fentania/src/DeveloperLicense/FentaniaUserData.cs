/*
 * The text constructor sets only IsValid; the date constructor sets only the expiration.
 */
using System;
using Fentania.Licensing;
using Fentania.Licensing.Exceptions;

namespace Fentania.DeveloperLicense {
    public class FentaniaUserData {
        public DateTime expiration;
        /// <summary>
        /// Valid only when the licence text passes ValidateFentaniaLicense.
        /// </summary>
        public FentaniaUserData(string license) {
            try {
                new LicenseData(license).ValidateFentaniaLicense();
                // Reached only when validation throws nothing; a LicenseException leaves IsValid
                // false, and any other exception reaches the caller.
                IsValid = true;
            } catch (LicenseException) {
            }
        }
        public FentaniaUserData(DateTime expiration) {
            this.expiration = expiration;
        }
        public bool IsValid { get; private set; }
        public bool IsExpired {
            // Objects built from licence text keep DateTime.MinValue here, so they always read as
            // expired.
            get { return DateTime.Now > expiration; }
        }
    }
}
