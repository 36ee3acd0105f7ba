/*
 * ASP.NET application and session lifecycle handlers. Each new session gets its own
 * NorthwindAspNetApplication, in this order: register the optional OLAP connection, resolve the
 * main connection string, then Setup, then Start, then the template settings. Callback errors and
 * page errors both go to the same error processing. Requests for missing files on paths containing
 * "Images" are ended early. Session end logs the user off before disposing that session's
 * application.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;
using System.Configuration;
using Fentania.Security;
using Fentania.Olap;
using DevExpress.Persistent.Base;
using Fentania.Web.Utils;
using System.IO;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.ExpressApp.Web.Templates;

namespace Fentania.Northwind.Web.App {
    public class Global : System.Web.HttpApplication {
        public Global() {
            InitializeComponent();
        }

        protected void Application_Start(Object sender, EventArgs e) {
            // DevExpress callback errors reuse the page error handler, so both reach
            // ProcessApplicationError.
            DevExpress.Web.ASPxClasses.ASPxWebControl.CallbackError += new EventHandler(Application_Error);
        }

        protected void Session_Start(Object sender, EventArgs e) {
            // Must run first, since every later WebApplication.Instance read in this method
            // depends on it.
            WebApplication.SetInstance(Session, new NorthwindAspNetApplication());
            ValueManager.ValueManagerType = typeof(ASPSessionAndThreadsValueManager<>).GetGenericTypeDefinition();

            // OLAP is optional; when configured, its string is kept in the session and the
            // connection is stored under the same name in the module's shared dictionary, replaced
            // by each new session.
            if (ConfigurationManager.ConnectionStrings["OlapConnectionString"] != null) {
                Session["OlapConnectionString"] = ConfigurationManager.ConnectionStrings["OlapConnectionString"].ConnectionString;
                var cn = new OlapConnection("OlapConnectionString",
                    ConfigurationManager.ConnectionStrings["OlapConnectionString"].ConnectionString);
                FentaniaOlapModule.OlapConnections["OlapConnectionString"] = cn;
            }

            // Without a ConnectionString entry the instance keeps its existing ConnectionString
            // for Setup.
            if (ConfigurationManager.ConnectionStrings["ConnectionString"] != null) {
                string connectionString = ReplaceConnectionString(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
                WebApplication.Instance.ConnectionString = connectionString;
            }

            FentaniaSecuritySystem.SinchronizeWithModel = true;
            // The Modules app setting is split on semicolons, e.g. "A;B" gives two module names;
            // Setup must precede Start.
            WebApplication.Instance.Setup("", WebApplication.Instance.ConnectionString, ConfigurationManager.AppSettings["Modules"].Split(';'));
            WebApplication.Instance.Start();

            // Template settings are applied after Start.
            WebApplication.Instance.Settings.DefaultTemplateContentPath = "~/DefaultTemplateContent.ascx";
            WebWindowTemplateHttpHandler.PreferredApplicationWindowTemplateType = TemplateType.Xaf;
        }
        /// <summary>
        /// Only XmlDataSet connection strings change: a relative Data source such as "Data\nw.xml"
        /// becomes the app base directory combined with it, while rooted paths and other providers
        /// come back unchanged.
        /// </summary>
        string ReplaceConnectionString(string connectionString) {
            ConnectionStringParser helper = new ConnectionStringParser(connectionString);
            string xpoProvider = helper.GetPartByName("XpoProvider");
            if (xpoProvider != "XmlDataSet")
                return connectionString;
            string fileName = helper.GetPartByName("Data source");
            if (!Path.IsPathRooted(fileName)) {
                string appPath = AppDomain.CurrentDomain.BaseDirectory;
                string path = Path.Combine(appPath, fileName);
                helper.UpdatePartByName("Data source", path);
            }
            return helper.GetConnectionString();
        }
        protected void Application_BeginRequest(Object sender, EventArgs e) {
            string path = HttpContext.Current.Request.PhysicalPath;
            // The match is case-sensitive, so only paths containing "Images" exactly are cut
            // short; ending the response returns an empty reply instead of a not-found error.
            if (!string.IsNullOrEmpty(path) && path.IndexOf("Images") >= 0 && !File.Exists(path)) {
                HttpContext.Current.Response.End();
            }
        }

        protected void Application_EndRequest(Object sender, EventArgs e) {

        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e) {

        }

        protected void Application_Error(Object sender, EventArgs e) {
            DevExpress.ExpressApp.Web.ErrorHandling.Instance.ProcessApplicationError();
        }

        protected void Session_End(Object sender, EventArgs e) {
            // Log off uses the session's instance, so it runs before DisposeInstance removes it.
            WebApplication.LogOff(Session);
            WebApplication.DisposeInstance(Session);
        }

		protected void Application_End(Object sender, EventArgs e) {

		}

		#region Web Form Designer generated code
		private void InitializeComponent() {    
        }		
		#endregion
    }
}
