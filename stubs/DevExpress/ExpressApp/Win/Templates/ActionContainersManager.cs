// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Win.Templates {
    // The action containers of a template; actions of no container of theirs go to DefaultContainer.
    [ToolboxItem(false)]
    public class ActionContainersManager : Component {
        public ActionContainersManager() {
            ActionContainerComponents = new List<IActionContainer>();
        }
        public ActionContainersManager(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        public IFrameTemplate Template { get; set; }
        public IActionContainer DefaultContainer { get; set; }
        public List<IActionContainer> ActionContainerComponents { get; private set; }
        public ICollection<IActionContainer> GetContainers() {
            List<IActionContainer> result = new List<IActionContainer>(ActionContainerComponents);
            if (DefaultContainer != null && !result.Contains(DefaultContainer)) result.Add(DefaultContainer);
            return result;
        }
    }
}
