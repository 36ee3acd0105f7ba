// Stand-in for the DevExpress framework, which is not available here.
using System.Web;
using DevExpress.ExpressApp.Web.Templates;

namespace DevExpress.ExpressApp.Web {
    // Which kind of template the current request's page shows.
    public static class WebWindowTemplateHttpHandler {
        private const string TemplateTypeKey = "DevExpress.ExpressApp.Web.TemplateType";

        public static TemplateType PreferredApplicationWindowTemplateType { get; set; }
        // Login before logon, else the preferred application window template.
        public static TemplateType CurrentRequestTemplateType {
            get {
                object type = HttpContext.Current != null ? HttpContext.Current.Items[TemplateTypeKey] : null;
                if (type != null) return (TemplateType)type;
                WebApplication application = WebApplication.Instance;
                return application != null && application.Security != null && !application.IsLoggedOn ? TemplateType.Login : PreferredApplicationWindowTemplateType;
            }
            set {
                if (HttpContext.Current != null) HttpContext.Current.Items[TemplateTypeKey] = value;
            }
        }
    }
}
