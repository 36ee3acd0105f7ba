using System.Web.UI;

namespace Fentania.Arms.Templates.ActionContainers {
    /// <summary>
    /// A web control that shows the arms; its arm tabs start at StartArmsAt.
    /// </summary>
    public interface IWebNavigationControl {
        int StartArmsAt { get; set; }
        Control Control { get; }
    }
}
