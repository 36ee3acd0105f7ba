/*
 * Hides the ChangeCurrentHierarchy action of the frame's MultipleHierarchyViewController while a
 * list view of IDocflowTask objects is active. On activation it sets a keyed Active item on that
 * action to false. On deactivation it removes the item, so the action's other activation rules
 * decide again. Both steps return quietly when the controller or the action is absent.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.DC;
using Fentania.Docflow.DC;
using Fentania.Editors;

namespace Fentania.Docflow.Controllers
{
    public class DisableTasksHierarchySelectionViewController : ViewController<ListView>
    {
        /// <summary>
        /// The same key must be used to set and to remove the entry in the action's Active list.
        /// </summary>
        private const string DisableKey = "DisablebForDocflowTasks";
        private IContainer components;

        public DisableTasksHierarchySelectionViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Looked up from the frame on each access, so it is null when the frame has no such
        /// controller.
        /// </summary>
        MultipleHierarchyViewController MultipleHierarchyViewController { get { return Frame.GetController<MultipleHierarchyViewController>(); } }

        protected override void OnActivated()
        {
            base.OnActivated();
            if (MultipleHierarchyViewController == null)
                return;
            var action = MultipleHierarchyViewController.Actions.FirstOrDefault(x => x.Id == "ChangeCurrentHierarchy");
            if (action == null)
                return;
            action.Active.SetItemValue(DisableKey, false);
        }

        protected override void OnDeactivated()
        {
            if (MultipleHierarchyViewController != null)
            {
                var action = MultipleHierarchyViewController.Actions.FirstOrDefault(x => x.Id == "ChangeCurrentHierarchy");
                if (action != null)
                    action.Active.RemoveItem(DisableKey);
            }
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits activation to list views whose object type is IDocflowTask.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(IDocflowTask);
            TargetViewType = ViewType.ListView;
            TypeOfView = typeof(ListView);
        }
    }
}
