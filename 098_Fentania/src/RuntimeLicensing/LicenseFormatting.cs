/*
 * Writes licensing messages to System.Diagnostics.Trace listeners at warning, error or information
 * level, or as plain lines in the "Licensing" category, and formats message text.
 */
using System;
using System.Diagnostics;

namespace Fentania.Licensing.PI {
    public static class LicenseFormatting {
        /// <summary>
        /// Without arguments the text is returned as is, so braces in it need no escaping.
        /// </summary>
        public static string FormatMessage(this string format, params object[] args) {
            // Once arguments are passed, string.Format reads every brace, so literal braces must
            // then be doubled.
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }
        public static void TraceLicensingWarning(this Exception error) {
            // ToString puts the exception type, message and stack trace into the trace.
            TraceLicensingWarning(error.ToString());
        }
        public static void TraceLicensingWarning(string message) {
            Trace.TraceWarning(message);
        }
        public static void TraceLicensingError(string message) {
            Trace.TraceError(message);
        }
        public static void TraceLicensingInfo(string message) {
            Trace.TraceInformation(message);
        }
        public static void TraceLicensingVerbose(string message) {
            // Verbose messages go out exactly as TraceLicensing writes them, with no level
            // attached.
            Trace.WriteLine(message, "Licensing");
        }
        public static void TraceLicensing(string message) {
            Trace.WriteLine(message, "Licensing");
        }
    }
}
