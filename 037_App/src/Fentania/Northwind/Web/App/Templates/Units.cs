/*
 * Declares four unit constants. With no explicit values they are numbered 0 to 3 in declaration
 * order, so kg is the default.
 */
#region Using Directives
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Utils;
using DevExpress.Web.ASPxEditors;
#endregion
namespace Fentania.Northwind.Web.App.Templates
{
	public enum Units
	{
		kg,
		T,
		g,
		mg
	}
}
