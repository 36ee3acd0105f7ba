using System.Web.UI;

namespace Fentania.Web.Controls {
    /// <summary>
    /// The control through which a window's template tells NotifyUserVisibilityController that the
    /// user sees it or not.
    /// </summary>
    public class NotifyUserVisibilityControl : Control {
    }
}
