namespace Fentania.Editors.Web {
    public partial class DefaultGroupPropertyEditorTemplate {
        protected global::System.Web.UI.WebControls.Image hideShowImage;

        protected global::DevExpress.ExpressApp.Web.Templates.XafUpdatePanel XUP1;

        protected global::DevExpress.ExpressApp.Web.Templates.ActionContainers.ActionContainerHolder ACH1;

        protected global::System.Web.UI.WebControls.Panel viewSitePanel;

        protected global::DevExpress.ExpressApp.Web.Controls.ViewSiteControl viewSiteControl;

        protected global::DevExpress.ExpressApp.Web.Templates.XafUpdatePanel XUP2;

        protected global::DevExpress.ExpressApp.Web.Templates.ActionContainers.ActionContainerHolder ACH2;
    }
}
