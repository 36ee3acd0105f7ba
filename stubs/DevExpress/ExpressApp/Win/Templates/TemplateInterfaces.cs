// Stand-in for the DevExpress framework, which is not available here.
// (Namespace DevExpress.ExpressApp.Templates: the Win and Web templates both implement these.)
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Templates {
    // A template that shows its frame's view in a control of its own.
    public interface IViewSiteTemplate {
        object ViewSiteControl { get; }
    }

    public interface ISupportViewChanged {
        event EventHandler<TemplateViewChangedEventArgs> ViewChanged;
    }

    public class TemplateViewChangedEventArgs : EventArgs {
        public TemplateViewChangedEventArgs(View view) {
            View = view;
        }
        public View View { get; private set; }
    }

    // A template whose action containers may be added and removed while it is shown.
    public interface IDynamicContainersTemplate {
        event EventHandler<ActionContainersChangedEventArgs> ActionContainersChanged;
        void RegisterActionContainers(IEnumerable<IActionContainer> actionContainers);
        void UnregisterActionContainers(IEnumerable<IActionContainer> actionContainers);
    }

    public enum ActionContainersChangedType { Added, Removed }

    public class ActionContainersChangedEventArgs : EventArgs {
        public ActionContainersChangedEventArgs(IEnumerable<IActionContainer> actionContainers, ActionContainersChangedType changedType) {
            ActionContainers = actionContainers;
            ChangedType = changedType;
        }
        public IEnumerable<IActionContainer> ActionContainers { get; private set; }
        public ActionContainersChangedType ChangedType { get; private set; }
    }
}
