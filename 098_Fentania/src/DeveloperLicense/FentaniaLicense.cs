/*
 * Holds a licence type and an optional validity date; IsInit tells which constructor was used, and
 * IsExpired compares that date with the current local time.
 */
using System;

namespace Fentania.DeveloperLicense {
    public class FentaniaLicense : System.ComponentModel.License {
        private bool isInit;
        private FentaniaLicenseType licType;
        private DateTime dateValid;
        /// <summary>
        /// No date is given here, so dateValid keeps DateTime.MinValue and IsExpired reports true
        /// for such a licence.
        /// </summary>
        public FentaniaLicense(FentaniaLicenseType licType) {
            this.licType = licType;
        }
        public FentaniaLicense(FentaniaLicenseType licType, DateTime date) {
            dateValid = date;
            this.licType = licType;
            isInit = true;
        }
        public override void Dispose() {

        }
        public bool IsExpired {
            get {
                // DateTime.Now is local time, so the result follows the machine's clock and time
                // zone.
                return DateTime.Now > dateValid;
            }
        }
        public bool IsInit {
            get { return isInit; }
        }
        public DateTime DateValid {
            get {
                return dateValid;
            }
        }
        public override string LicenseKey {
            get {
                return "Key";
            }
        }
        public FentaniaLicenseType LicType {
            get {
                return licType;
            }
        }
    }
}
