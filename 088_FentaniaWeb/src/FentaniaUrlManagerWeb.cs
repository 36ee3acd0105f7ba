/*
 * Builds web URLs for view shortcuts by appending the request manager's query string to a base
 * URL. The base URL is read once, in the constructor, from the ApplicationUrl app setting. A
 * missing or blank setting gives an empty base, so the URLs come out relative. A value that can't
 * be parsed throws during construction.
 */
using System;
using System.Diagnostics;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;

namespace Fentania.Web
{
    public class FentaniaUrlManagerWeb : FentaniaUrlManager
    {
        private readonly string _applicationBaseUrl;

        public string ApplicationBaseUrl
        {
            get { return _applicationBaseUrl; }
        }

        public FentaniaUrlManagerWeb()
        {
            _applicationBaseUrl = GetApplicationBaseUrl();
        }

        protected override string BuildUrlCore(ViewShortcut shortcut)
        {
            // Application must be a WebApplication, or the cast throws.
            string queryString = ((WebApplication)Application).RequestManager.GetQueryString(shortcut);
            return _applicationBaseUrl + queryString;
        }

        protected string GetApplicationBaseUrl()
        {
            string applicationPath;
            string urlString = System.Configuration.ConfigurationManager.AppSettings[Constants.ApplicationUrlConfigurationKey];
            if (string.IsNullOrWhiteSpace(urlString))
            {
                applicationPath = string.Empty;
                string message = string.Format("The '{0}' key is not specified or empty in the 'appSettings' section of the application configuration file. Therefore relative URLs are built. You shoul specify correct base URL of the application in the application configuration file to use full application URLs.", Constants.ApplicationUrlConfigurationKey);
                Trace.TraceWarning(message);
            }
            else{
                try
                {
                    // Uri.ToString puts a slash after a bare host. The trim removes it along with
                    // any trailing slashes in the setting, so the query string is appended
                    // straight after the path.
                    applicationPath = new Uri(urlString).ToString().TrimEnd(new char[] {'/'} );
                }
                catch (UriFormatException ex)
                {
                    string message = string.Format("Invalid '{0}' key value in the 'appSettings' section of the application configuration file. Please check or add the key. It must contain correct base URL of the application. Error: {1}", Constants.ApplicationUrlConfigurationKey, ex.Message );
                    // The exception is rethrown with the key name in its message and the parse
                    // error kept as the inner exception.
                    throw new UriFormatException (message, ex );
                }
            }
            return applicationPath;
        }
    }
}
