// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web;

namespace DevExpress.ExpressApp.Web {
    // An error a request of the session ran into: where, from where, and what.
    public class ErrorInfo {
        public ErrorInfo(Exception exception, string url, string urlReferrer) {
            Id = Guid.NewGuid().ToString();
            Exception = exception;
            Url = url;
            UrlReferrer = urlReferrer;
        }
        public string Id { get; private set; }
        public Exception Exception { get; private set; }
        public string Url { get; private set; }
        public string UrlReferrer { get; private set; }
        public string GetTextualPresentation(bool detailed) {
            return Exception == null ? string.Empty : detailed ? Exception.ToString() : Exception.Message;
        }
    }

    // The application's error handling: a request's unhandled error is kept in the session and the
    // browser is sent to ErrorPage.aspx, which shows it.
    public class ErrorHandling {
        private const string ErrorKey = "DevExpress.ExpressApp.Web.ErrorHandling.Error";
        public const string ErrorPageUrl = "~/ErrorPage.aspx";
        private static readonly ErrorHandling instance = new ErrorHandling();
        public static ErrorHandling Instance {
            get { return instance; }
        }
        // Details (the exception's text) are shown; no mail is sent from here, so no report form.
        public static bool CanShowDetailedInformation {
            get { return true; }
        }
        public static bool CanSendAlertToAdmin {
            get { return false; }
        }
        public void ProcessApplicationError() {
            HttpContext context = HttpContext.Current;
            if (context == null) return;
            Exception exception = context.Server.GetLastError();
            if (exception is HttpUnhandledException && exception.InnerException != null) exception = exception.InnerException;
            if (exception == null) return;
            if (context.Session != null) {
                context.Session[ErrorKey] = new ErrorInfo(exception, context.Request.RawUrl,
                    context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : null);
            }
            DevExpress.Persistent.Base.Tracing.Tracer.LogError(exception);
            context.Server.ClearError();
            context.Response.Redirect(ErrorPageUrl, false);
        }
        public static ErrorInfo GetApplicationError() {
            HttpContext context = HttpContext.Current;
            return context != null && context.Session != null ? context.Session[ErrorKey] as ErrorInfo : null;
        }
        public static void ClearApplicationError() {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null) context.Session.Remove(ErrorKey);
        }
        // Writes the report to the trace (no mail is sent from here).
        public static void SendAlertToAdmin(string id, string description, string message) {
            DevExpress.Persistent.Base.Tracing.Tracer.LogText("Error report {0}: {1} ({2})", id, description, message);
        }
    }
}
