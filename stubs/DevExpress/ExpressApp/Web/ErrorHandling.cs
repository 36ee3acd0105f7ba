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
    // browser is sent to ErrorPage.aspx, which shows it. A request with no session state (e.g. a page
    // that does not exist) keeps it in the cache for a while, named by its Id in the error page's query.
    public class ErrorHandling {
        private const string ErrorKey = "DevExpress.ExpressApp.Web.ErrorHandling.Error";
        private const string ErrorIdParamName = "ErrorId";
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
            ErrorInfo error = new ErrorInfo(exception, context.Request.RawUrl,
                context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : null);
            string url = ErrorPageUrl;
            if (context.Session != null) context.Session[ErrorKey] = error;
            else {
                context.Cache.Insert(ErrorKey + error.Id, error, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(20));
                url += "?" + ErrorIdParamName + "=" + error.Id;
            }
            DevExpress.Persistent.Base.Tracing.Tracer.LogError(exception);
            context.Server.ClearError();
            context.Response.Redirect(url, false);
        }
        public static ErrorInfo GetApplicationError() {
            HttpContext context = HttpContext.Current;
            if (context == null) return null;
            string id = context.Request.QueryString[ErrorIdParamName];
            if (!string.IsNullOrEmpty(id)) return context.Cache[ErrorKey + id] as ErrorInfo;
            return context.Session != null ? context.Session[ErrorKey] as ErrorInfo : null;
        }
        public static void ClearApplicationError() {
            HttpContext context = HttpContext.Current;
            if (context == null) return;
            if (context.Session != null) context.Session.Remove(ErrorKey);
            string id = context.Request.QueryString[ErrorIdParamName];
            if (!string.IsNullOrEmpty(id)) context.Cache.Remove(ErrorKey + id);
        }
        // Writes the report to the trace (no mail is sent from here).
        public static void SendAlertToAdmin(string id, string description, string message) {
            DevExpress.Persistent.Base.Tracing.Tracer.LogText("Error report {0}: {1} ({2})", id, description, message);
        }
    }
}
