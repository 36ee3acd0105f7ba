// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Diagnostics;

namespace DevExpress.Persistent.Base {
    // Callers write Tracing.Tracer.LogText(...); files that import the Tracing namespace of the
    // original import this class with "using static".
    public class Tracing {
        public static class Tracer {
            public static void LogText(string text, params object[] args) {
                Write("Text", text, args);
            }
            public static void LogVerboseText(string text, params object[] args) {
                Write("Verbose", text, args);
            }
            public static void LogWarning(string text, params object[] args) {
                Write("Warning", text, args);
            }
            public static void LogError(string text, params object[] args) {
                Write("Error", text, args);
            }
            public static void LogError(Exception exception) {
                Write("Error", exception == null ? string.Empty : exception.ToString(), null);
            }
            public static void LogValue(string name, object value) {
                Write("Value", name + " = " + value, null);
            }
            public static void LogVerboseValue(string name, object value) {
                Write("Verbose", name + " = " + value, null);
            }
            /// <summary>
            /// Each entry goes to Trace.WriteLine, whatever its category; XAF's tracer writes
            /// verbose entries only at its verbose trace level and keeps its own log file.
            /// </summary>
            private static void Write(string category, string text, object[] args) {
                string message = args != null && args.Length > 0 ? string.Format(text, args) : text;
                Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message, category);
            }
        }
    }
}
