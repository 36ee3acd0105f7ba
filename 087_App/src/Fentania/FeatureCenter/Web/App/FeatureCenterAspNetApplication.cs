/*
 * Customizes the web application: after logon, collection views use edit mode, and Fentania types
 * handle HTTP requests and the display of views.
 */
namespace Fentania.FeatureCenter.Web.App {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.ViewVariantsModule;
    using DevExpress.ExpressApp.Web;
    using Fentania.Web;

    public partial class FeatureCenterAspNetApplication : WebApplication {
        protected override void Logon(PopupWindowShowActionExecuteEventArgs logonWindowArgs) {
            // The base logon runs first, and only then is the strategy switched to edit
            // collections.
            base.Logon(logonWindowArgs);
            ((DevExpress.ExpressApp.Web.ShowViewStrategy)(ShowViewStrategy)).CollectionsEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
        }

        protected override DevExpress.ExpressApp.Web.IHttpRequestManager CreateHttpRequestManager() {
            return new FentaniaHttpRequestManager();
        }

        /// <summary>
        /// Logon casts this strategy to the web ShowViewStrategy type, so it must derive from that
        /// type.
        /// </summary>
        protected override ShowViewStrategyBase CreateShowViewStrategy() {
            return new FentaniaShowViewStrategy(this);
        }
    }
}
