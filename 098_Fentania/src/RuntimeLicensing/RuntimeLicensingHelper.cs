/*
 * Answers runtime license questions for an XafApplication through the single module that
 * implements IRuntimeLicenseInfo. With no such module every license counts as valid; with more
 * than one, LicenseUnrecoverableException is thrown. Attribute values are turned into booleans by
 * IsOK. GetNoLicenseMessageText builds localized failure text, and CheckRuntimeLicense throws when
 * a license is missing. HideUnlicensedFunctionality is set once from application settings in the
 * static constructor.
 */
namespace Fentania.RuntimeLicensing {
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Utils;
    using static DevExpress.Persistent.Base.Tracing;
    using Fentania.Licensing.Exceptions;
    using Fentania.Licensing.PI;

    public static class RuntimeLicensingHelper {
        public const string LicensingLocalizationGroup = "Licensing";
        public const string NoLicenseMessageId = "NoLicenseMessageText";
        public static bool HideUnlicensedFunctionality { get; set; }
        /// <summary>
        /// Both the message template and the attribute name are localized from the Licensing group,
        /// each defaulting to its own id. An empty template, or a template that fails to format,
        /// falls back to the built-in English text.
        /// </summary>
        public static string GetNoLicenseMessageText(this string licenseAttributeName) {
            Guard.ArgumentNotNull(licenseAttributeName, "licenseAttributeName");
            string messageTemplate = GetLocalizedLicensingMessage(NoLicenseMessageId);
            string name = GetLocalizedLicensingMessage(licenseAttributeName);
            try {
                if (!string.IsNullOrEmpty(messageTemplate))
                    return string.Format(messageTemplate, name);
            }catch {
            }
            return "There are no license for " + name;
        }
        /// <summary>
        /// A null default becomes the message id itself. Any exception from localization returns
        /// that default instead of propagating.
        /// </summary>
        public static string GetLocalizedLicensingMessage(this string messageId, string defaultValue = null) {
            try {
                if (defaultValue == null)
                    defaultValue = messageId;
                return CaptionHelper.GetLocalizedText(LicensingLocalizationGroup, messageId, defaultValue);
            } catch {
                return defaultValue;
            }
        }
        /// <summary>
        /// Null or empty gives false. Otherwise the trimmed, invariant-lowercased text is matched
        /// against the listed tokens, and other text counts as true only when it parses as an
        /// integer above zero. Example: " 2 " → "2" → true, while "-1" and "maybe" → false.
        /// </summary>
        public static bool IsOK(string strvalue) {
            if (string.IsNullOrEmpty(strvalue))
                return false;
            try {
                strvalue = strvalue.Trim().ToLowerInvariant();
                switch (strvalue) {
                    case "ok": case "true": case "да": case "yes": case "1":
                        return true;
                    case "": case "no": case "нет": case "false": case "0":
                        return false;
                    default:
                        int val;
                        if(!int.TryParse(strvalue, out val))
                            return false;
                        return val > 0;
                }
            } catch {
            }
            return false;
        }
        /// <summary>
        /// A missing setting goes through IsOK as null and gives false. A configuration error is
        /// traced and leaves the flag false.
        /// </summary>
        static RuntimeLicensingHelper() {
            HideUnlicensedFunctionality = false;
            try {
                var strvalue = ConfigurationManager.AppSettings["HideUnlicensedFunctionality"];
                HideUnlicensedFunctionality = IsOK(strvalue);
            } catch (Exception err) {
                LicenseFormatting.TraceLicensingWarning(err);
            }
        }
        /// <summary>
        /// Throws RuntimeLicenseNotFoundException whenever IsRuntimeLicenseValid is false.
        /// </summary>
        public static void CheckRuntimeLicense(this XafApplication xafApplication, string licenseAttributeName) {
            if(IsRuntimeLicenseValid(xafApplication, licenseAttributeName))
                return;
            throw new RuntimeLicenseNotFoundException(licenseAttributeName);
        }
        public static bool IsRuntimeLicenseValid(this XafApplication xafApplication, string licenseAttributeName) {
            Guard.ArgumentNotNull(licenseAttributeName, "licenseAttributeName");
            var info = xafApplication.GetRuntimeLicenseInfo();
            // Without a licensing module nothing is restricted.
            if(info == null)
                return true;
            string attribute = info.GetLicenseAttribute(licenseAttributeName);
            return IsOK(attribute);
        }   
        /// <summary>
        /// Returns the raw attribute text, or null when no licensing module is present.
        /// </summary>
        public static string GetRuntimeLicenseAttribute(this XafApplication xafApplication
            , string licenseAttributeName) {
            Guard.ArgumentNotNull(licenseAttributeName, "licenseAttributeName");
            IRuntimeLicenseInfo info = xafApplication.GetRuntimeLicenseInfo();
            if (info == null)
                return null;
            return info.GetLicenseAttribute(licenseAttributeName);
        }
        /// <summary>
        /// The message is formatted with its arguments, then prefixed with "RuntimeLicensing", the
        /// attribute name and colons. Any level not listed is written as plain text with the level
        /// name in front.
        /// </summary>
        public static void Trace(TraceEventType eventType, string licenseAttributeName, string msg, params object[] args) {
            Guard.ArgumentNotNull(licenseAttributeName, "licenseAttributeName");
            try {
                msg = msg.FormatMessage(args);
                msg = "RuntimeLicensing:{0}:{1}".FormatMessage(licenseAttributeName, msg);
                switch (eventType) {
                    case TraceEventType.Error:
                        Tracer.LogError(msg);
                        break;
                    case TraceEventType.Warning:
                        Tracer.LogWarning(msg);
                        break;
                    case TraceEventType.Verbose:
                        Tracer.LogVerboseText(msg);
                        break;
                    default:
                        Tracer.LogText(eventType + "-" + msg);
                        break;
                }
                // Returning here skips the fallback. If formatting or Tracer throws, the failure
                // is traced as a warning and the message, possibly still unformatted, is sent
                // through LicenseFormatting; errors there are swallowed.
                return ;
            } catch (Exception err) {
                err.TraceLicensingWarning();
            }
            try {
                switch (eventType) {
                    case TraceEventType.Error:
                        LicenseFormatting.TraceLicensingError(msg);
                        break;
                    case TraceEventType.Warning:
                        LicenseFormatting.TraceLicensingWarning(msg);
                        break;
                    case TraceEventType.Verbose:
                        LicenseFormatting.TraceLicensingVerbose(msg);
                        break;
                    case TraceEventType.Information:
                        LicenseFormatting.TraceLicensingInfo(msg);
                        break;
                    default:
                        LicenseFormatting.TraceLicensing(eventType + "-" + msg);
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Scans every module. It returns null when none implements IRuntimeLicenseInfo and throws
        /// on a second one.
        /// </summary>
        static IRuntimeLicenseInfo GetRuntimeLicenseInfo(this XafApplication xafApplication) {
            Guard.ArgumentNotNull(xafApplication, "xafApplication");
            IRuntimeLicenseInfo info = null;
            foreach(ModuleBase module in xafApplication.Modules) {
                if (module is IRuntimeLicenseInfo) {
                    if (info == null)
                        info = (IRuntimeLicenseInfo)module;
                    else
                        throw new LicenseUnrecoverableException("Duplicate RuntimeLicenseInfo module found");
                }
            }
            return info;
        }
    }
}
