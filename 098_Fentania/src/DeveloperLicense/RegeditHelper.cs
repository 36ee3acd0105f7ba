/*
 * Reads and writes licence, trial and request values in the registry, each stored under a value
 * named by the short version string. GetLicense tries HKEY_CLASSES_ROOT first and then
 * HKEY_CURRENT_USER, while GetTrialLicense reads HKEY_CLASSES_ROOT only.
 * GetInstalledProducts4CurrentVersion lists the products under HKEY_LOCAL_MACHINE that have a
 * version key which is a prefix of the full version.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Fentania.DeveloperLicense {
	public static class RegeditHelper {
		static string fentaniaPath = @"Software\Fentania";
		static string requestPath = @"Software\Fentania\Request";
		static string trialLicensePath = @"Licenses\B0C9C943-DAC7-4E4A-BB79-30612A232F90";
		static string licensePath = @"Licenses\231A4CCF-8803-4417-BF07-051DAA1E4DC2";

		internal static IList<string> GetInstalledProducts4CurrentVersion() {
			List<string> result = new List<string>();
			try {
				string currentVersion = FentaniaUtility.GetFullVersion();
				// Uses the 32-bit registry view, so on a 64-bit system the 32-bit product keys are
				// read.
				using (RegistryKey soft = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)) {	
					using (RegistryKey rootKey = soft.OpenSubKey(fentaniaPath)) {												// Открываем HKLM
						if (rootKey == null)
							return result;

						foreach (string productName in rootKey.GetSubKeyNames()) {											// получаем список продуктов в каждом
							RegistryKey productKey = rootKey.OpenSubKey(productName);
							try {
								foreach (string versionKey in productKey.GetSubKeyNames()) {							// получаем список устанавленных версий
									// This is a prefix test: a key named "15.1" matches
									// "15.1.708", and so would a key named "1".
									if (currentVersion.StartsWith(versionKey)) {
										result.Add(productName);
										break;
									}
								}
							}
							finally {
								if (productKey != null)
									productKey.Dispose();
							}
						}
					}
				}
			} catch (Exception x) {
				// Any registry error is traced and whatever was collected so far is returned.
				Trace.WriteLine(x.ToString());
			}
			return result;
		}
		internal static int GetTrialLicense(string version) {
			int value;
			RegistryKey rootKey = Registry.ClassesRoot.OpenSubKey(trialLicensePath);
			if (rootKey == null)
				return -1;
			try {
				// A missing value gives the default -1. A value that is not an int makes the cast
				// throw, which also gives -1.
				value = (int)rootKey.GetValue(version, -1);
			} catch {
				value = -1;
			} finally {
				rootKey.Close();
			}
			return value;
		}
		internal static string GetLicense(string version) {
			try {
				RegistryKey rootKey = Registry.ClassesRoot.OpenSubKey(licensePath);
				object value = null;
				if (rootKey == null)
					return GetCurrentUserLicense(version);
				try {
					value = rootKey.GetValue(version.ToString());
				} finally {
					rootKey.Close();
				}
				if (value == null)
					return GetCurrentUserLicense(version);
				return value.ToString().Trim();
			} catch (Exception x) {
				Trace.WriteLine(x.ToString());
				return null;
			}
		}
		private static string GetCurrentUserLicense(string version) {
			RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(licensePath);
			object value = null;
			if (rootKey == null)
				return null;
			try {
				value = rootKey.GetValue(version.ToString());
			} finally {
				rootKey.Close();
			}
			if (value == null)
				return null;
			return value.ToString().Trim();
		}
		internal static string GetRequest(string version) {
			RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(requestPath);
			if (rootKey == null)
				return null;
			// The value name comes from FentaniaUtility.GetVersion(); the version argument is not
			// read here.
			object value = rootKey.GetValue(FentaniaUtility.GetVersion(), null);
			if (value == null) return null;
			// A value that is not a string makes this cast throw InvalidCastException.
			return (string)value;
		}
		internal static void DeleteRequest(string version) {
			using (RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(requestPath, true)) {
				if (rootKey != null)
					rootKey.DeleteValue(version, false);
			}
		}
		internal static void SetRequest(string version, string value) {
			// This deletes a subkey named after the version, not the value that is written next.
			// Passing false means a missing subkey is ignored.
			Registry.CurrentUser.DeleteSubKey(requestPath + @"\" + version, false);
			RegistryKey rootKey = Registry.CurrentUser.CreateSubKey(requestPath);
			// CreateSubKey opens the key if it already exists, so this overwrites any earlier
			// value for the version.
			rootKey.SetValue(version, value);
			rootKey.Close();
		}
		internal static void SetMachineLicense(string version, string value) {
			Registry.ClassesRoot.DeleteSubKey(licensePath + @"\" + version, false);
			RegistryKey rootKey = Registry.ClassesRoot.CreateSubKey(licensePath);
			rootKey.SetValue(version, value);
			rootKey.Close();
		}
		internal static void SetLicense(string version, string value) {
			Registry.CurrentUser.DeleteSubKey(licensePath + @"\" + version, false);
			RegistryKey rootKey = Registry.CurrentUser.CreateSubKey(licensePath);
			rootKey.SetValue(version, value);
			rootKey.Close();
		}
	}
}
