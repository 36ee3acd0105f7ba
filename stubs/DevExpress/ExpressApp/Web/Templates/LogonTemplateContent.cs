// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Web.Templates.Controls;

namespace DevExpress.ExpressApp.Web.Templates {
    // The logon page's content: the logon window's detail view of the security's logon parameters
    // and a button that logs on with them (a failure is shown above the fields).
    public class LogonTemplateContent : TemplateContent {
        private readonly PlaceHolder viewSite = new PlaceHolder { ID = "LogonView" };
        private ErrorInfoControl errorInfo;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            WebApplication application = WebApplication.Instance;
            object parameters = application != null && application.Security != null ? application.Security.LogonParameters : null;
            errorInfo = new ErrorInfoControl { ID = "ErrorInfo" };
            Controls.Add(new LiteralControl("<div class=\"Logon\">"));
            Controls.Add(errorInfo);
            Controls.Add(viewSite);
            if (parameters != null) PlaceView(this, application.GetLogonWindow().View);
            Button logon = new Button { ID = "Logon", Text = "Log On" };
            logon.Click += Logon_Click;
            Controls.Add(logon);
            Controls.Add(new LiteralControl("</div>"));
        }
        public override object ViewSiteControl {
            get { return viewSite; }
        }
        private void Logon_Click(object sender, EventArgs e) {
            WebApplication application = WebApplication.Instance;
            try {
                application.LogonAndStart();
            }
            catch (Exception exception) {
                errorInfo.Text = exception.Message;
                return;
            }
            if (HttpContext.Current != null && HttpContext.Current.Handler is Page) HttpContext.Current.Response.Redirect(HttpContext.Current.Request.RawUrl, false);
        }
    }
}
