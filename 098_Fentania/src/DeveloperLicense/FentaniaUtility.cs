/*
 * Works out whether the stored licence or trial has expired, how many days are left, and whether
 * an activation answer fits this product, machine and version. GetInfoEx tries the registry
 * licence through GetInfo and otherwise builds user data from the trial end date that GetTicks
 * derives from a registry integer. IsExpired caches its answer in the static exp, so registry
 * changes made later in the same process are not seen. GetVersion supplies the value name for the
 * registry lookups and the version that validation compares.
 */
using System;
using System.Linq;
using System.Diagnostics;
using Fentania.Licensing;
using Fentania.Licensing.PI;
using Fentania.Licensing.Exceptions;

namespace Fentania.DeveloperLicense {
	public static class FentaniaUtility {
		static bool isDesignMode;
		/// <summary>
		/// The checks run in a fixed order: product name, signature, client key, version, then
		/// product kind. The first failure throws. A client-key failure is rethrown as
		/// LicenseException, with the original exception kept as the inner one.
		/// </summary>
		public static void ValidateFentaniaLicense(this Fentania.Licensing.LicenseData ld) {
			if (ld.Product != "Fentania")
				throw new LicenseException("Bad license. Product is not 'Fentania'. Please use activation answer for proper request or ask activation again.");
      Product product = new Product(ld);
      ld.CheckSignature(product);
			try {
				FentaniaActivationHelper.CheckClientKey(ld);
			} catch (Exception x) {
				throw new LicenseException(
					"Bad license. This license does not match current context (Host and/or User). Please use activation answer for request generated right here or ask activation again.", x);
			}
			if (GetVersion() != ld.ValueStrings["ProductVersion"])
				throw new LicenseException(string.Format("Bad license. Fentania ProductVersion in license ({0}) does not match currently used ({1}). Please use activation answer for proper request or ask activation again.", ld.ValueStrings["ProductVersion"], GetVersion()));
			// Only checks that ProductKind names a FentaniaProductKind value. An unknown name
			// makes Enum.Parse throw.
			Enum.Parse(typeof(FentaniaProductKind), ld.ValueStrings["ProductKind"]);
		}
        /// <summary>
        /// Stays null until IsExpired first runs. After that it is the process-wide cached answer.
        /// </summary>
        internal static bool? exp = null;


        public static int DaysLeft() {
            if (IsExpired())
                return 0;
            FentaniaUserData eo = FentaniaUtility.GetInfoEx();
            if (eo == null)
                return 0;
            // Partial days are truncated, but the result is at least 1 while the licence has not
            // expired: 0.4 days left gives 1.
            return Math.Max(1, (int)eo.expiration.Subtract(DateTime.Now).TotalDays);

        }
        public static FentaniaUserData GetInfo() {
            string license = RegeditHelper.GetLicense(GetVersion());
            if (license == null)
                return null;
            FentaniaUserData info = new FentaniaUserData(license);
            if (!info.IsValid)
                return null;
            // A registry licence still takes its expiration from the trial value, not from the
            // licence text.
            info.expiration = GetTicks();
            return info;
        }
        public static FentaniaUserData GetInfoEx() {
            FentaniaUserData info = GetInfo();
            if (info != null)
                return info;
            return new FentaniaUserData(GetTicks());
        }
        /// <summary>
        /// The registry integer packs a date. For example, 12533 gives day 12533/1238 = 10, month
        /// (12533%1238)/46 = 3, year 2000 + 15, so the result is 10 March 2015 plus 30 days.
        /// </summary>
        internal static DateTime GetTicks() {
            int value = RegeditHelper.GetTrialLicense(GetVersion());
            try {
                // A missing value reads as -1 and lands here. A decoded value that is not a valid
                // date, such as month 0, makes the DateTime constructor throw and reaches the same
                // fallback below.
                if (value < 1)
                    return new DateTime(2013, 5, 22).AddDays(30);
                int day = value / 1238;
                int month = value % 1238 / 46;
                int year = 2000 + value % 1238 % 46;
                return new DateTime(year, month, day).AddDays(30);
            } catch {
                return new DateTime(2013, 5, 22).AddDays(30);
            }
        }
        public static string GetVersion() {
            // Only the last two digits of the build are kept: 708 gives "8". This string names the
            // registry values and is compared in ValidateFentaniaLicense.
            int build = Convert.ToInt32("708");
            return (build % 100).ToString();
        }
        public static string GetFullVersion() {
            return "15.1.708";
        }
		public static bool IsExpired() {
            if (!exp.HasValue) {
                FentaniaUserData eo = FentaniaUtility.GetInfoEx();
                exp = eo == null ? true : eo.IsExpired;
            }
            return exp.Value;
		}
		/// <summary>
		/// TraceWithCallStack writes only when this switch is configured at Info level or higher.
		/// </summary>
		internal static TraceSwitch licensingSwitch = new TraceSwitch("DXAbout", "");
		internal static FentaniaProductKind[] FentaniaProductList = new FentaniaProductKind[1];
		internal static string[] productText = new string[] { "XtraReports", "eXpressPersistentObjects" };
		public static void TraceWithCallStack(string message) {
			if (!licensingSwitch.TraceInfo)
				return;
			StackTrace stackTrace = new StackTrace();
			Trace.WriteLine(DateTime.Now.ToString());
			Trace.WriteLine(message + Environment.NewLine + stackTrace.ToString());
		}
        public static bool IsDesignMode {
            get {
                return isDesignMode;
            }
            set {
                isDesignMode = value;
            }
        }

    }
}
