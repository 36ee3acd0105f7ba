using DevExpress.Web.ASPxMenu;

namespace Fentania.Web.Templates.ActionContainers.Menu {
    /// <summary>
    /// A menu item of an arm whose click is sent to the server by its menu's client click handler.
    /// </summary>
    public class MenuItemWithClientClickHandler : MenuItem {
    }
}
