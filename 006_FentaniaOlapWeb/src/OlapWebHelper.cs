/*
 * Builds the OLAP web service address by resolving the OlapWebservice app setting, or
 * OlapWebservice.asmx when unset, against the current request's URL. A relative value therefore
 * lands beside the requested page.
 */
using System.Web;
using System.Configuration;
using System;
using Fentania.Olap.Web;

namespace Fentania.Olap.Web {
    public class OlapWebHelper {
        public const string OlapWebserviceKeyName = "OlapWebservice";
        public const string DefaultOlapWebservice = "OlapWebservice.asmx";

        public static Uri GetOlapServiceUrl() {
            return new Uri(HttpContext.Current.Request.Url, ConfigurationManager.AppSettings[OlapWebserviceKeyName] ?? DefaultOlapWebservice);
        }
    }
}
