/*
 * Hosts the login template content inside the Content element; Page_Load does nothing.
 */
using System;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;

public class LoginPage : BaseXafPage {
    protected HtmlHead Head1;
    protected HtmlForm form1;
    protected ASPxProgressControl ProgressControl;
    protected HtmlGenericControl Content;

    protected void Page_Load(object sender, EventArgs e) {

    }
    public override System.Web.UI.Control InnerContentPlaceHolder {
        get { return Content; }
    }

}
