using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.DB;
using System.Diagnostics;

namespace Fentania.BC.Model.Utils {
	/// <summary>
	/// Logging wrappers that never let a logging failure reach the caller.
	/// </summary>
	public class LogHelper {
		public static void Log(Exception E) {
			try {
                Log(E.ToString());
            } catch(Exception) {
            }
		}
        [ThreadStatic]
        private static bool reportingFailure;

        public static void Log(string Msg) {
            try {
                Trace.WriteLine(Msg);
            } catch (Exception E) {
                // If tracing fails, the error is logged again through the same writer; should that
                // also throw, it is swallowed without another attempt.
                if (!reportingFailure) {
                    reportingFailure = true;
                    try {
                        Log(E);
                    } finally {
                        reportingFailure = false;
                    }
                }
            }
        }
	}
}
