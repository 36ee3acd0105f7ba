public partial class LoginPage {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::DevExpress.ExpressApp.Web.Controls.ASPxProgressControl ProgressControl;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Content;
}
