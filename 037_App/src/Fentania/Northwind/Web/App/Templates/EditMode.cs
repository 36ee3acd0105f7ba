/*
 * Declares four edit-mode constants with explicit values 0 to 3.
 */
#region Using Directives
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Web.ASPxEditors;
#endregion
namespace Fentania.Northwind.Web.App.Templates {
    public enum EditMode
    {
        /// <summary>
        /// With value 0, Inline is also the enum's default.
        /// </summary>
        Inline = 0,
        EditForm = 1,
        EditFormAndDisplayRow = 2,
        PopupEditForm = 3
    }
}
