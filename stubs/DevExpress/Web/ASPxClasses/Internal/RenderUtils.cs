// Stand-in for the DevExpress framework, which is not available here.
using System.Web;

namespace DevExpress.Web.ASPxClasses.Internal {
    public static class RenderUtils {
        public static BrowserInfo Browser {
            get { return new BrowserInfo(HttpContext.Current != null ? HttpContext.Current.Request.UserAgent : null); }
        }
    }

    // What the current request's browser is, from its user agent.
    public class BrowserInfo {
        private readonly string userAgent;
        public BrowserInfo(string userAgent) {
            this.userAgent = userAgent ?? string.Empty;
        }
        public bool IsFirefox {
            get { return userAgent.Contains("Firefox/"); }
        }
    }
}
