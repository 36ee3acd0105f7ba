/*
 * Keeps per-user model differences in the ASP.NET session and falls back to the cookie store when
 * the session holds nothing. Both stores share GetUserDiffCookieName, so the session key and the
 * cookie names carry the same user id and code. SaveDifference writes only the model's current
 * aspect as XML into the session, and Load reads that text back into the current aspect.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Web;
using DevExpress.Utils;
using System;
using System.Reflection;
using System.Web;

namespace Fentania.Web {
	//
	// Summary:
	//     Enables storage of the application window's model. The class uses ASP.NET sessions
	//     to store a model. It provides additional mechanisms that ensure the safe use of
	//     ASP.NET sessions.
    public class SessionUserModelDifferenceStore : SessionModelDifferenceStore {

        //
        // Constructors

        public SessionUserModelDifferenceStore(string code) : this(code, new CookiesUserModelDifferenceStore(code)){ }
        /// <summary>
        /// The cookie store is passed to the base and also kept for the fallback in Load. The
        /// one-argument constructor builds a cookie store with the same code.
        /// </summary>
        public SessionUserModelDifferenceStore(string code, CookiesUserModelDifferenceStore underlyingDifferenceStore)
            : base(underlyingDifferenceStore) {
                this._code = code;
                this._underlyingDifferenceStore = underlyingDifferenceStore;
        }

        //
        // Methods
        public override void Load(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            string userSettingsName = GetUserDiffCookieName(string.Empty, this._code);
            // A missing HttpContext also takes the fallback, where the cookie store then does
            // nothing. A session entry that is present but empty is neither parsed nor replaced by
            // cookies. Parse errors are caught and discarded, so Load returns normally.
            if(HttpContext.Current != null && HttpContext.Current.Session[userSettingsName] != null) {
                string str = HttpContext.Current.Session[userSettingsName] as string;
                if(!string.IsNullOrEmpty(str)) {
                    try {
                        new ModelXmlReader().ReadFromString(model, model.CurrentAspect, str);
                    } catch { }
                }
            } else {
                _underlyingDifferenceStore.Load(model);
            }
        }

        public override void SaveDifference(ModelApplicationBase model) {
            Guard.ArgumentNotNull(model, "model");
            string text = new ModelXmlWriter().WriteToString(model, ((ModelNode)model).GetCurrentAspectIndex());
            if(HttpContext.Current != null) {
                HttpContext.Current.Session[GetUserDiffCookieName(string.Empty, this._code)] = text;
            }
        }

        internal static string GetUserDiffCookieName(string aspect, string code) {
            // The user id is read on every call, so the name follows whoever is logged on.
            // Example: user id 5, code "Main" and aspect "de" give "Model.User.5.Main_de". With no
            // user, an empty code and an empty aspect, the name is just "Model.User".
            return "Model.User" + ((SecuritySystem.CurrentUserId == null) ? string.Empty : ("." + SecuritySystem.CurrentUserId)) + (string.IsNullOrEmpty(code) ? string.Empty : ("." + code)) + (string.IsNullOrEmpty(aspect) ? string.Empty : ("_" + aspect));
        }

        internal static string GetOriginalUserDiffName(string aspect) {
            // Reaches the base store's non-public static GetCookieName by reflection, so user
            // cookies can be paired with the names the base store writes. Throws
            // InvalidOperationException when that method cannot be found.
            MethodInfo method = typeof(CookiesModelDifferenceStore).GetMethod("GetCookieName", BindingFlags.Static | BindingFlags.NonPublic);
            if(method == null) {
                throw new InvalidOperationException("CookiesModelDifferenceStore.GetCookieName(string aspect) method not found.");
            }
            return (string)method.Invoke(null, new object[] { aspect });
        }

        private readonly string _code;
        private readonly CookiesUserModelDifferenceStore _underlyingDifferenceStore;
    }
}
