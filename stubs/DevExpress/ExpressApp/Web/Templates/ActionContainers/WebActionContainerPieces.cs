// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Web.UI;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Web.Templates.ActionContainers {
    // The base of the items that show an action in a container.
    public abstract class ActionBaseItem : IDisposable {
        public abstract void Dispose();
    }

    public static class WebActionContainerHelper {
        // A container made after its window's template was set up gets the window's actions of its
        // category now (those it lacks).
        public static void TryRegisterActionContainer(Control control, IActionContainer[] containers) {
            Window window = WebWindow.CurrentRequestWindow;
            if (window == null) return;
            foreach (IActionContainer container in containers) {
                foreach (ActionBase action in window.Controllers.SelectMany(c => c.Actions).Where(a => a.Category == container.ContainerId).ToList()) {
                    if (!container.Actions.Contains(action)) container.Register(action);
                }
            }
        }
    }
}

namespace DevExpress.ExpressApp.Web.Templates {
    public class RegisterCallbackStartupScriptEventArgs : EventArgs {
    }

    public interface ISupportCallbackStartupScriptRegistering {
        event EventHandler<RegisterCallbackStartupScriptEventArgs> RegisterCallbackStartupScript;
    }
}

namespace DevExpress.ExpressApp.Templates.ActionContainers {
    public interface IShowImages {
        bool ShowImages { get; set; }
    }

    public enum NavigationStyle { NavBar, TreeList }
}
