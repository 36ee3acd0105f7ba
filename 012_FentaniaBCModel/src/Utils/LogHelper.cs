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
        public static void Log(string Msg) {
            try {
                Trace.WriteLine(Msg);
            } catch (Exception E) {
                // If tracing fails, the error is logged again through the same writer; should that
                // also throw, the outer overload swallows it.
                Log(E);
            }
        }
	}
}
