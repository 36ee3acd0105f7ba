/*
 * Web service endpoint that runs session-enabled calls and forwards the schema type and schema
 * unchanged to the inherited OLAP action.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Lanvafen.Web.Olap;

namespace Fentania.Northwind.Web.App {
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class OlapWebService : OlapWebServiceBase {
        /// <summary>
        /// EnableSession lets the base action run with the caller's ASP.NET session.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string PerformOlapServiceAction(string schemaType, string schema) {

            return base.PerformOlapServiceAction(schemaType, schema);
        }
    }
}
