// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    // The main window's navigation: an item per visible model navigation item; choosing one shows
    // its view in the main window.
    public class ShowNavigationItemController : WindowController {
        public ShowNavigationItemController() {
            TargetWindowType = WindowType.Main;
            ShowNavigationItemAction = new SingleChoiceAction(this, "ShowNavigationItem", "ViewsNavigation");
            ShowNavigationItemAction.Caption = "Navigation";
            ShowNavigationItemAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            ShowNavigationItemAction.Execute += ShowNavigationItemAction_Execute;
        }
        // Raised whenever the items are built again.
        public event EventHandler<EventArgs> ItemsInitialized;
        public SingleChoiceAction ShowNavigationItemAction { get; private set; }

        protected override void OnActivated() {
            base.OnActivated();
            RecreateNavigationItems();
        }
        public void RecreateNavigationItems() {
            ShowNavigationItemAction.BeginUpdate();
            ShowNavigationItemAction.Items.Clear();
            IModelApplicationNavigationItems model = Application != null ? Application.Model as IModelApplicationNavigationItems : null;
            if (model != null) AddItems(ShowNavigationItemAction.Items, model.NavigationItems.Items);
            ShowNavigationItemAction.EndUpdate();
            if (ItemsInitialized != null) ItemsInitialized(this, EventArgs.Empty);
        }
        private static void AddItems(ChoiceActionItemCollection items, IModelNavigationItems nodes) {
            foreach (IModelNavigationItem node in nodes) {
                if (!node.Visible) continue;
                ViewShortcut shortcut = node.View != null ? new ViewShortcut(node.View.Id, node.ObjectKey) : null;
                ChoiceActionItem item = new ChoiceActionItem(node.Id, node.Caption ?? node.Id, shortcut);
                item.ImageName = node.ImageName;
                items.Add(item);
                AddItems(item.Items, node.Items);
            }
        }
        /// <summary>
        /// Nothing here lets a handler show the chosen item its own way, unlike XAF, whose
        /// controller first raises CustomShowNavigationItem and skips this default when a handler
        /// sets Handled.
        /// </summary>
        private void ShowNavigationItemAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            ViewShortcut shortcut = e.SelectedChoiceActionItem != null ? e.SelectedChoiceActionItem.Data as ViewShortcut : null;
            if (shortcut == null) return;
            e.ShowViewParameters.CreatedView = Application.ProcessShortcut(shortcut);
            e.ShowViewParameters.TargetWindow = TargetWindow.Current;
        }
    }
}
