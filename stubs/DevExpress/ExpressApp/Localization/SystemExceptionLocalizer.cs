// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Localization {
    public static class SystemExceptionLocalizer {
        public static string GetExceptionMessage(ExceptionId id, params object[] args) {
            return ExceptionLocalizerTemplate<SystemExceptionResourceLocalizer, ExceptionId>.GetExceptionMessage(id, args);
        }
    }
}
