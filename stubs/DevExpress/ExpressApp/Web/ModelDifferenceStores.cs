// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Web {
    // Keeps the user's model differences in cookies of the browser, one per language (aspect).
    public class CookiesModelDifferenceStore : ModelDifferenceStore {
        public override string Name {
            get { return "Cookies"; }
        }
        private static string GetCookieName(string aspect) {
            return "Model" + (SecuritySystem.CurrentUserId != null ? "." + SecuritySystem.CurrentUserId : string.Empty) + (string.IsNullOrEmpty(aspect) ? string.Empty : "_" + aspect);
        }
        public override void Load(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            if (HttpContext.Current == null) return;
            HttpCookie cookie = HttpContext.Current.Request.Cookies[GetCookieName(string.Empty)];
            if (cookie != null && !string.IsNullOrEmpty(cookie.Value)) new ModelXmlReader().ReadFromString(model, string.Empty, HttpUtility.UrlDecode(cookie.Value));
        }
        public override void SaveDifference(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            if (HttpContext.Current == null) return;
            string xml = new ModelXmlWriter().WriteToString(model, 0);
            HttpContext.Current.Response.Cookies.Set(new HttpCookie(GetCookieName(string.Empty), HttpUtility.UrlEncode(xml)) { Expires = DateTime.Now.AddYears(1) });
        }
    }

    // Keeps the user's model differences in the session; the underlying store loads them the first time.
    public class SessionModelDifferenceStore : ModelDifferenceStore {
        private const string SessionKey = "SessionModelDifferenceStore";
        private readonly ModelDifferenceStore underlyingStore;

        public SessionModelDifferenceStore(ModelDifferenceStore underlyingStore) {
            this.underlyingStore = underlyingStore;
        }
        public override string Name {
            get { return "Session"; }
        }
        public override void Load(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            string xml = HttpContext.Current != null && HttpContext.Current.Session != null ? HttpContext.Current.Session[SessionKey] as string : null;
            if (!string.IsNullOrEmpty(xml)) new ModelXmlReader().ReadFromString(model, string.Empty, xml);
            else if (underlyingStore != null) underlyingStore.Load(model);
        }
        public override void SaveDifference(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            if (HttpContext.Current != null && HttpContext.Current.Session != null) HttpContext.Current.Session[SessionKey] = new ModelXmlWriter().WriteToString(model, 0);
            if (underlyingStore != null) underlyingStore.SaveDifference(model);
        }
    }
}
