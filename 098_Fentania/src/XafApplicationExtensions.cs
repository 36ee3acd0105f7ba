/*
 * Exposes non-public XafApplication members as extension methods, looking each one up by name
 * through reflection on every call. Adds helpers that read module lists from the app settings and
 * open an XPO session. Most wrappers invoke the private member and pass its result through; a null
 * application makes them return null or false, or throw ArgumentNullException. The version-info
 * overload with an exclusion list and the shared-application test rebuild their answer from
 * private fields. The two app-settings helpers parse the Modules setting the same way.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Xpo;
using System.Collections.Generic;
using System.Linq;

namespace Fentania
{
    public static class XafApplicationExtensions
    {
        public static string GetDcAssemblyFilePath(this XafApplication application)
        {
            if (application == null)
            {
                return null;
            }
            var methodInfo = typeof(XafApplication).GetMethod("GetDcAssemblyFilePath", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string) methodInfo.Invoke(application, null);
        }

        public static string DcAssemblyFileName(this XafApplication application)
        {
            if (application == null)
            {
                return null;
            }

            // The field is static, so the application argument is only null-checked. The as cast
            // gives null for a non-string value.
            return typeof (XafApplication).GetField("DcAssemblyFileName", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) as string;
        }

        /// <summary>
        /// Calls without a list bind to this overload, because C# prefers the candidate that needs
        /// no default arguments.
        /// </summary>
        public static bool IsActualModulesVersionInfo(this XafApplication application)
        {
            if (application == null)
            {
                return false;
            }

            var methodInfo = typeof(XafApplication).GetMethod("IsActualModulesVersionInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool) methodInfo.Invoke(application, null);
        }

        /// <summary>
        /// Uses the application's cached nullable flag when it is set. Otherwise it rebuilds the
        /// answer from the version file next to the DC assembly, dropping entries for
        /// assembliesNotIncluded before comparing against the loaded modules.
        /// </summary>
        public static bool IsActualModulesVersionInfo(this XafApplication application, List<string> assembliesNotIncluded = null)
        {
            string dcFile = (string)typeof(XafApplication).GetMethod("GetDcAssemblyFilePath", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(application, null);
            FieldInfo isActualModulesVersionInfoField = typeof(XafApplication).GetField("isActualModulesVersionInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            bool? isActualModulesVersionInfo = (bool?)isActualModulesVersionInfoField.GetValue(application);
            // Only a null flag is recomputed; a stored true or false is returned as it is, and the
            // exclusion list is not used.
            if (!isActualModulesVersionInfo.HasValue)
            {
                // A path ending in bin\DcAssembly.dll becomes bin\ModulesVersionInfo. An empty
                // path gives null, and File.Exists(null) is false, so the result is false.
                string modulesVersionInfoPath = String.IsNullOrEmpty(dcFile) ? null : dcFile.Replace("DcAssembly.dll", "ModulesVersionInfo");
                if (!File.Exists(modulesVersionInfoPath))
                {
                    isActualModulesVersionInfo = false;
                }
                else
                {
                    var modulesVersionInfo = new SettingsStorageOnString();
                    modulesVersionInfo.SetContentFromString(File.ReadAllText(modulesVersionInfoPath));
                    if (assembliesNotIncluded != null)
                    {
                        foreach (var dllFile in assembliesNotIncluded)
                        {
                            // Stored keys carry a leading backslash, so an entry Foo.dll removes
                            // the key \Foo.dll.
                            modulesVersionInfo.Values.Remove(@"\" + dllFile);
                        }
                    }
                    // A count mismatch alone marks the file out of date. Example: 5 stored keys
                    // minus 1 excluded, against 4 modules, goes on to the version check.
                    if (modulesVersionInfo.Values.Keys.Count != application.Modules.Count)
                    {
                        isActualModulesVersionInfo = false;
                    }
                    else
                    {
                        foreach (ModuleBase moduleBase in application.Modules)
                        {
                            // Each module's stored value, looked up by module name, must equal its
                            // Version string exactly. A missing or different value ends the loop
                            // with false.
                            var value = modulesVersionInfo.LoadOption("", moduleBase.Name);
                            if (String.IsNullOrEmpty(value) || value != moduleBase.Version.ToString())
                            {
                                isActualModulesVersionInfo = false;
                                break;
                            }
                        }
                    }
                    // A flag still null here means every module matched.
                    if (!isActualModulesVersionInfo.HasValue)
                    {
                        isActualModulesVersionInfo = true;
                    }
                }
            }
            return isActualModulesVersionInfo.Value;
        }

        public static bool IsSharedApplication(this XafApplication application)
        {
            // An application implementing ISharedApplication answers directly, with no reflection.
            var iSharedApplication = application as ISharedApplication;
            if (iSharedApplication != null)
                return iSharedApplication.IsSharedApplication;

            var currentType = application.GetType();
            FieldInfo sharedApplicationField = null;
            // Walks from the runtime type up to Object, looking for a static non-public
            // sharedApplication field whose type is XafApplication or derived from it. A field
            // with that name but another type is passed over.
            while (currentType != null)
            {
                sharedApplicationField = currentType.GetField("sharedApplication", BindingFlags.Static | BindingFlags.NonPublic);
                if (sharedApplicationField != null && typeof(XafApplication).IsAssignableFrom(sharedApplicationField.FieldType))
                {
                    break;
                }
                currentType = currentType.BaseType;
            }

            // True only when the field holds this same instance; a missing field, or a null or
            // different value, gives false.
            return sharedApplicationField != null && sharedApplicationField.GetValue(null) == application;
        }

        public static string CalculateLanguageName(this XafApplication application, string userLanguageName, string preferredLanguageName)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            var methodInfo = typeof (XafApplication).GetMethod("CalculateLanguageName", BindingFlags.NonPublic | BindingFlags.Instance);
            // Arguments go in by position, so their order must match the private method's
            // parameters; the same holds for the two wrappers below that take arguments.
            return (string) methodInfo.Invoke(application, new object[] {userLanguageName, preferredLanguageName});
        }

        public static string CalculateFormattingCultureName(this XafApplication application, string userFormattingCultureName, string userLanguageName, string preferredLanguageName)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            var methodInfo = typeof(XafApplication).GetMethod("CalculateFormattingCultureName", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string) methodInfo.Invoke(application, new object[] {userFormattingCultureName, userLanguageName, preferredLanguageName});
        }

        public static string GetUserCultureName(this XafApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            var methodInfo = typeof (XafApplication).GetMethod("GetUserCultureName", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string) methodInfo.Invoke(application, null);
        }

        public static string GetUserFormattingCultureName(this XafApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            var methodInfo = typeof(XafApplication).GetMethod("GetUserFormattingCultureName", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string) methodInfo.Invoke(application, null);
        }

        public static CultureInfo CreateSpecificCultureSafe(this XafApplication application, string cultureName, CultureInfo defaultCultureInfo)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            var methodInfo = typeof(XafApplication).GetMethod("CreateSpecificCultureSafe", BindingFlags.NonPublic | BindingFlags.Instance);
            return (CultureInfo) methodInfo.Invoke(application, new object[] {cultureName, defaultCultureInfo});
        }

        public static IEnumerable<ModuleBase> GetAppSettingsModules(this XafApplication application)
        {
            var result = new List<ModuleBase>();
            // A missing Modules setting yields an empty list.
            if (ConfigurationManager.AppSettings["Modules"] != null)
            {
                var modulesLine = ConfigurationManager.AppSettings["Modules"];
                // Records are split on semicolons and blank ones are dropped; "A;;B; " gives A and
                // B.
                var modulesRecords = modulesLine.Split(';');
                foreach (var modulesRecord in modulesRecords.Where(a => !string.IsNullOrWhiteSpace(a)))
                {
                    // Each record is resolved to module types with an empty second argument. Types
                    // already in application.Modules are skipped, and the rest are created through
                    // ModuleFactory.WithResourcesDiffs. Only loaded modules are checked, so a type
                    // named in two records is created twice.
                    result.AddRange(ApplicationModulesManager.GetModuleTypes(modulesRecord, string.Empty).Where(a => application.Modules.FindModule(a) == null).Select(a => DevExpress.ExpressApp.Core.ModuleFactory.WithResourcesDiffs.CreateModule(a)));
                }
            }
            return result;
        }

        public static IEnumerable<Type> GetAppSettingsModuleTypes(this XafApplication application)
        {
            var result = new List<Type>();
            if (ConfigurationManager.AppSettings["Modules"] != null)
            {
                var modulesLine = ConfigurationManager.AppSettings["Modules"];
                var modulesRecords = modulesLine.Split(';');
                foreach (var modulesRecord in modulesRecords.Where(a => !string.IsNullOrWhiteSpace(a)))
                {
                    // Same parsing and filtering as GetAppSettingsModules, but returns the types
                    // without creating modules.
                    result.AddRange(ApplicationModulesManager.GetModuleTypes(modulesRecord, string.Empty).Where(a => application.Modules.FindModule(a) == null));
                }
            }
            return result;
        }

        public static Session CreateSession(this XafApplication application)
        {
            // Requires an XPObjectSpaceProvider, since the as cast is null for any other provider.
            // The new Session shares the provider's data layer, and the caller owns it.
            var objectSpaceProvider = (application.ObjectSpaceProvider as XPObjectSpaceProvider);
            return new Session(objectSpaceProvider.DataLayer);
        }
    }
}
