/*
 * A view controller active for views of IUrlSupport objects that works out the current object's
 * URL and link target. The URL is made absolute when the object also implements
 * IUrlConverterProvider, and the target comes from IUrlSupportEx, defaulting to "_blank". GotoUrl
 * logs both values, then calls GotoUrlCore, which does nothing here and is virtual for subclasses.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC {
    public class IUrlSupportViewController : ViewController {
        public IUrlSupportViewController() { TargetObjectType = typeof(IUrlSupport); }
        protected IUrlSupport UrlProvider {
            get { return View.CurrentObject != null ? View.CurrentObject as IUrlSupport : null; }
        }
        protected string Url {
            get {
                var converter = UrlProvider as IUrlConverterProvider;
                // CR, LF and tab characters are stripped after conversion. This needs a current
                // IUrlSupport object with a non-null URL, since otherwise a null value is
                // dereferenced.
                return (converter != null ? converter.GetAbsoluteUrl(UrlProvider.Url) : UrlProvider.Url).Replace("\r", "").Replace("\n", "").Replace("\t", "");
            }
        }
        protected string UrlTarget {
            get {
                var urlProvider = UrlProvider as IUrlSupportEx;
                return urlProvider?.UrlTarget ?? "_blank";
            }
        }

        public void GotoUrl(SimpleActionExecuteEventArgs e) {
            DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText("Go to url:\n\ttarget: '{0}'\n\turl: '{1}'", UrlTarget, Url);
            GotoUrlCore(e);
        }

        public virtual void GotoUrlCore(SimpleActionExecuteEventArgs e) {
        }
    }
}
