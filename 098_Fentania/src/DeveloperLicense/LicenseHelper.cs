/*
 * Shows a licence prompt at most once per process for a licence that is not Full. At design time
 * it starts the installed licence manager, passing the product kind and the encoded licence, and
 * waits for it to exit. At run time it shows a TrialRunTime dialog and may then close the
 * application. The static isShow flag stops any later prompt, whatever licence those calls pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Fentania.RuntimeLicensing;

namespace Fentania.DeveloperLicense {
	public static class LicenseHelper {
		static bool isShow = false;
		static public System.ComponentModel.LicenseUsageMode UsageMode;

		static string GetPathLicenseManager() {
			// The install path is read from HKEY_CURRENT_USER under a key fixed to this full
			// version. If the key, the value or the executable is missing, the result is null and
			// nothing is launched.
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Fentania\XFramework\15.1.708\Install");
			if (rk == null) return null;
			object objNvid = rk.GetValue("INSTALLDIR", null);
			if (objNvid == null) return null;
			// The two parts are joined with no separator, so INSTALLDIR has to end with a
			// backslash.
			string tmp = (string)objNvid + @"Tools\FentaniaLicenseManager\Fentania.LicenseManager.exe";
            if (File.Exists(tmp))
                return tmp;
            else
                return null;
		}
		static string GetDays(FentaniaLicense info) {
			if (info.DateValid > DateTime.Now)
				return ((int)(info.DateValid.Subtract(DateTime.Now)).TotalDays).ToString();
			else
				return "0";
		}
		static string EncodeKey(FentaniaLicense license) {
			switch (license.LicType)
            {
                case FentaniaLicenseType.Full:
                    return "F";
                case FentaniaLicenseType.Trial:
                    // A Trial licence is encoded as "T" followed by the file time of DateValid.
                    // Any other type returns null, and that becomes an empty quoted argument.
                    return "T"+license.DateValid.ToFileTime().ToString();
                default:
					return null;
			}
		}
		static string GetArguments(FentaniaProductKind kind, FentaniaLicense license) {
			string c2 = Convert.ToString((long)kind);
			string key = EncodeKey(license);
			// For example, kind value 3 with a Full licence gives "3" "F", each part quoted.
			return @"""" + c2 + @""" """ + key + @"""";
		}
		public static void WinShow(FentaniaProductKind kind, FentaniaLicense license, bool isWeb = false) {
            // A Full licence returns before isShow is set, so a later call with another licence
            // can still prompt.
            if (license != null && (license.LicType == FentaniaLicenseType.Full))
                return;
			if (isShow)
				return;
			isShow = true;
            if (FentaniaUtility.IsDesignMode)
            {
                string name = GetPathLicenseManager();
                if (name != null)
                {
                    Process process = new Process();
                    process.StartInfo.FileName = name;
                    process.StartInfo.Arguments = GetArguments(kind, license);
                    process.Start();
                    process.WaitForExit();
                }
            }
            else
            {
                // In a web context nothing is shown, but isShow is already set, so no later prompt
                // appears either.
                if (isWeb) return;
                TrialRunTime form = new TrialRunTime(license);
                form.ShowDialog();
                form.Dispose();
                // The application is closed only when the licence type is None after the dialog
                // closes.
                if (license.LicType == FentaniaLicenseType.None)
                    DoExit();
            }
		}
		public static void DoExit() {
            if (!FentaniaUtility.IsDesignMode)
            {
                System.Windows.Forms.Application.Exit();
                // Application.Exit is called again every second by this timer, in case the first
                // call does not end the application.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Tick += new EventHandler(timer_Tick);
                timer.Interval = 1000;
                timer.Start();
            }
		}
		static void timer_Tick(object sender, EventArgs e) {
			System.Windows.Forms.Application.Exit();
		}
	}
}
