public partial class Default {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form2;
    protected global::DevExpress.ExpressApp.Web.Templates.XafUpdatePanel UPPopupWindowControl;
    protected global::DevExpress.ExpressApp.Web.Controls.XafPopupWindowControl PopupWindowControl;
    protected global::DevExpress.ExpressApp.Web.Controls.ASPxProgressControl ProgressControl;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Content;
}
