// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.Templates {
    // A template whose frame's view is at hand.
    public interface IViewHolder {
        View View { get; }
    }

    public class ActionContainerCollection : List<IActionContainer> {
        // Adds those not in the collection yet and returns them.
        public IEnumerable<IActionContainer> TryAdd(IEnumerable<IActionContainer> containers) {
            List<IActionContainer> added = new List<IActionContainer>();
            foreach (IActionContainer container in containers) {
                if (container == null || Contains(container)) continue;
                Add(container);
                added.Add(container);
            }
            return added;
        }
    }

    // The row context menu of a template's list views: one container per category it takes.
    public class ContextActionsMenu : IDisposable {
        private readonly List<ContextActionsMenuContainer> containers;

        public ContextActionsMenu(object template, params string[] categories) {
            Template = template;
            containers = (categories ?? new string[0]).Select(c => new ContextActionsMenuContainer(c)).ToList();
        }
        public object Template { get; private set; }
        public View View { get; private set; }
        public IEnumerable<IActionContainer> Containers {
            get { return containers.Cast<IActionContainer>(); }
        }
        // The actions of the containers that fit the view's current object.
        public IEnumerable<ActionBase> GetActions() {
            return containers.SelectMany(c => c.Actions).Where(a => a.Active && a.Enabled);
        }
        public void CreateControls(View view) {
            View = view;
        }
        public void Dispose() {
            View = null;
        }
    }

    // A container of one category's actions, shown by whoever holds it.
    public class ContextActionsMenuContainer : IActionContainer {
        private readonly List<ActionBase> actions = new List<ActionBase>();

        public ContextActionsMenuContainer(string category) {
            ContainerId = category;
        }
        public string ContainerId { get; set; }
        public ReadOnlyCollection<ActionBase> Actions {
            get { return actions.AsReadOnly(); }
        }
        public void Register(ActionBase action) {
            if (!actions.Contains(action)) actions.Add(action);
        }
    }
}
