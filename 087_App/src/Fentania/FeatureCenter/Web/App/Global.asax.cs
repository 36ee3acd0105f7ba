/*
 * Handles the web application's lifecycle events. Each new session gets its own application
 * instance, which is configured and started. Errors raised by DevExpress control callbacks and
 * ordinary application errors both go to ErrorHandling. Requests whose physical path contains
 * "Images" but names a missing file are ended early.
 */
using System;
using System.IO;
using System.Web;
using System.Configuration;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxClasses;
using Fentania.Security;
using Fentania.Web.Utils;


namespace Fentania.FeatureCenter.Web.App {
    public class Global : System.Web.HttpApplication {
        public Global() {
            InitializeComponent();
        }

        protected void Application_Start(object sender, EventArgs e) {
            // Callback errors from DevExpress web controls are sent to the same handler as
            // ordinary application errors.
            ASPxWebControl.CallbackError += new EventHandler(Application_Error);
        }
        /// <summary>
        /// The instance must be stored in the session before any later line reads
        /// WebApplication.Instance. The connection string and the security flag are set before
        /// Setup, and the template path is set only after Start.
        /// </summary>
        protected void Session_Start(object sender, EventArgs e) {
            DevExpress.ExpressApp.Web.WebApplication.SetInstance(Session, new FeatureCenterAspNetApplication());
            // The value manager type is given as an open generic type definition, not as a closed
            // type.
            ValueManager.ValueManagerType = typeof(ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();
            // The instance's connection string is set only when a "ConnectionString" entry exists
            // in the configuration.
            if (ConfigurationManager.ConnectionStrings["ConnectionString"] != null) {
                DevExpress.ExpressApp.Web.WebApplication.Instance.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            }
            Fentania.Security.FentaniaSecuritySystem.SinchronizeWithModel = true;
            DevExpress.ExpressApp.Web.WebApplication.Instance.Setup();
            DevExpress.ExpressApp.Web.WebApplication.Instance.Start();

            DevExpress.ExpressApp.Web.WebApplication.Instance.Settings.DefaultVerticalTemplateContentPath = @"~/DefaultVerticalTemplateContent.ascx";
        }

        /// <summary>
        /// For example, a request for a missing ...\Images\logo.png ends with an empty response.
        /// The match is case-sensitive, so a folder named "images" is not caught.
        /// </summary>
        protected void Application_BeginRequest(Object sender, EventArgs e) {

            string physicalPath = HttpContext.Current.Request.PhysicalPath;
            if (!string.IsNullOrEmpty(physicalPath) && physicalPath.IndexOf("Images") >= 0 && !File.Exists(physicalPath))
                HttpContext.Current.Response.End();
        }
        protected void Application_EndRequest(Object sender, EventArgs e) { }
        protected void Application_AuthenticateRequest(object sender, EventArgs e) { }
        protected void Application_Error(object sender, EventArgs e) {
            ErrorHandling.Instance.ProcessApplicationError();
        }
        /// <summary>
        /// The session's user is logged off before its application instance is disposed.
        /// </summary>
        protected void Session_End(object sender, EventArgs e) {
            DevExpress.ExpressApp.Web.WebApplication.LogOff(Session);
            DevExpress.ExpressApp.Web.WebApplication.DisposeInstance(Session);
        }

        protected void Application_End(object sender, EventArgs e) { }

        #region Web Form Designer generated code
        private void InitializeComponent() {

        }

        #endregion
    }
}
