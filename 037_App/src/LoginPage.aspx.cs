/*
 * Login page whose XAF content goes into the Content element; its Load handler does nothing.
 */
using System;

using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


using DevExpress.ExpressApp.Web.Templates;

public partial class LoginPage : BaseXafPage {
	protected void Page_Load(object sender, System.EventArgs e) {
	}

    public override System.Web.UI.Control InnerContentPlaceHolder {
        get { return Content; }
    }
}
