/*
 * Reads and writes per-user model differences in browser cookies whose names carry the current
 * user id and the code given at construction. Load reads the empty aspect and then every aspect
 * the model names. For each one it URL-decodes the matching request cookie and parses it as model
 * XML. SaveDifference lets the base store write its own response cookies first. Then, only when
 * the list view state option is on, it copies each of those cookies into the user-specific cookie
 * name, so the base save must run before the copy.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Web;
using DevExpress.Utils;
using System.Web;
using DevExpress.Xpo;

namespace Fentania.Web {
    //
    // Summary:
    //     Enables storage of the application window's model in cookies.
    public class CookiesUserModelDifferenceStore : CookiesModelDifferenceStore {

        /// <summary>
        /// Appended to cookie names when non-empty, so stores built with different codes keep
        /// separate cookies.
        /// </summary>
        private readonly string _code;


        public CookiesUserModelDifferenceStore(string code) {
            _code = code;
        }

        public override void Load(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            // Without a request there are no cookies to read, and GetCookie dereferences
            // HttpContext.Current, so this guard is required for the calls below.
            if(HttpContext.Current != null) {
                LoadCookie(model, string.Empty);
                foreach(string aspect in model.GetAspectNames()) {
                    LoadCookie(model, aspect);
                }
            }
        }

        private void LoadCookie(ModelApplicationBase model, string aspect) {
            HttpCookie cookie = GetCookie(aspect);
            if(cookie != null) {
                // A missing or empty value skips parsing. A value the reader rejects is caught and
                // logged as a warning with the decoded text, so one bad aspect does not stop the
                // others from loading.
                string diffStr = HttpUtility.UrlDecode(cookie.Value);
                if(!string.IsNullOrEmpty(diffStr)) {
                    try {
                        new ModelXmlReader().ReadFromString(model, aspect, diffStr);
                    } catch {
                        DevExpress.Persistent.Base.Tracing.Tracer.LogWarning("Can't load the user model differences from the cookies. The actual value is '{0}'", diffStr);
                    }
                }
            }
        }

        private HttpCookie GetCookie(string aspect) {
            return HttpContext.Current.Request.Cookies[ SessionUserModelDifferenceStore.GetUserDiffCookieName(aspect, _code)];
        }

        public override void SaveDifference(ModelApplicationBase model) {
            
            base.SaveDifference(model);
            CopyOrigCookieContentsToCurrentUserOne(model);
        }

        void CopyOrigCookieContentsToCurrentUserOne(ModelApplicationBase model) {
            var modelOptions = DevExpress.ExpressApp.Web.WebApplication.Instance.Model.Options;            
            // The cast requires the options node to implement IModelOptionsStateStore. When the
            // option is off, the user cookies are left untouched.
            bool saveStateInCookies = ((IModelOptionsStateStore)modelOptions).SaveListViewStateInCookies;
            if(saveStateInCookies) {
                this.SaveContentsForAspect(string.Empty);
                foreach(string aspect in model.GetAspectNames()) {
                    this.SaveContentsForAspect(aspect);
                }
            }
        }

        void SaveContentsForAspect(string aspect) {
           
            string cookieNameOriginal = SessionUserModelDifferenceStore.GetOriginalUserDiffName(aspect);
            string cookieNameUser = SessionUserModelDifferenceStore.GetUserDiffCookieName(aspect, _code);
            HttpCookie userCookie = HttpContext.Current.Request.Cookies[cookieNameUser];
            // The original cookie is looked up in the response, not the request, because it is
            // what base.SaveDifference just wrote. AllKeys is checked first because indexing
            // Response.Cookies by a missing name would create that cookie.
            HttpCookie origCookie = HttpContext.Current.Response.Cookies.AllKeys.Contains(cookieNameOriginal) ? HttpContext.Current.Response.Cookies[cookieNameOriginal] : null;
            if(origCookie == null) {
                if(userCookie != null) {
                    // The base store wrote no cookie for this aspect, so the user cookie is
                    // blanked and dated a day in the past, which makes the browser drop it.
                    userCookie.Value = "";
                    userCookie.Expires = DateTime.Now.AddDays(-1d);
                    HttpContext.Current.Response.Cookies.Set(userCookie);
                }
            } else {
                if(userCookie == null) {
                    // Otherwise the base cookie's value and expiry are mirrored under the user
                    // name, and the cookie is created if the request had none.
                    userCookie = new HttpCookie(cookieNameUser, origCookie.Value){ Expires = origCookie.Expires};
                } else {
                    userCookie.Value = origCookie.Value;
                    userCookie.Expires = origCookie.Expires;

                }
                HttpContext.Current.Response.Cookies.Set(userCookie);
            }


        }

    }
}
