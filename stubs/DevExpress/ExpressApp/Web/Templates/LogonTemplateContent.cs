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
    // The logon page's content: a field per public text or yes/no property of the security's logon
    // parameters and a button that logs on with them (a failure is shown above the fields).
    public class LogonTemplateContent : TemplateContent {
        private readonly Dictionary<PropertyDescriptor, WebControl> editors = new Dictionary<PropertyDescriptor, WebControl>();
        private ErrorInfoControl errorInfo;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            WebApplication application = WebApplication.Instance;
            object parameters = application != null && application.Security != null ? application.Security.LogonParameters : null;
            errorInfo = new ErrorInfoControl { ID = "ErrorInfo" };
            Controls.Add(new LiteralControl("<div class=\"Logon\">"));
            Controls.Add(errorInfo);
            Controls.Add(new LiteralControl("<table>"));
            if (parameters != null) {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(parameters).Cast<PropertyDescriptor>()
                    .Where(p => !p.IsReadOnly && p.IsBrowsable && (p.PropertyType == typeof(string) || p.PropertyType == typeof(bool)))) {
                    WebControl editor = property.PropertyType == typeof(bool)
                        ? (WebControl)new CheckBox { ID = property.Name, Checked = (bool)property.GetValue(parameters) }
                        : new TextBox { ID = property.Name, Text = (string)property.GetValue(parameters), TextMode = property.Name.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0 ? TextBoxMode.Password : TextBoxMode.SingleLine };
                    editors.Add(property, editor);
                    Controls.Add(new LiteralControl("<tr><td>" + HttpUtility.HtmlEncode(property.DisplayName) + "</td><td>"));
                    Controls.Add(editor);
                    Controls.Add(new LiteralControl("</td></tr>"));
                }
            }
            Controls.Add(new LiteralControl("</table>"));
            Button logon = new Button { ID = "Logon", Text = "Log On" };
            logon.Click += Logon_Click;
            Controls.Add(logon);
            Controls.Add(new LiteralControl("</div>"));
        }
        public override object ViewSiteControl {
            get { return null; }
        }
        private void Logon_Click(object sender, EventArgs e) {
            WebApplication application = WebApplication.Instance;
            object parameters = application.Security.LogonParameters;
            foreach (KeyValuePair<PropertyDescriptor, WebControl> pair in editors) {
                pair.Key.SetValue(parameters, pair.Value is CheckBox ? (object)((CheckBox)pair.Value).Checked : ((TextBox)pair.Value).Text);
            }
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
