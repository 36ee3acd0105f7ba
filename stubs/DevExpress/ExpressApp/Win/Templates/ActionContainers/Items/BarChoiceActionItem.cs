// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers.Items {
    // One item of a single choice action as a bar item.
    public abstract class BarChoiceActionItem : IDisposable {
        protected BarChoiceActionItem(SingleChoiceAction action, ChoiceActionItem actionItem, BarManager manager) {
            Action = action;
            ActionItem = actionItem;
            Manager = manager;
            Control = CreateControlCore();
            Control.Caption = actionItem.Caption;
            Control.Hint = actionItem.ToolTip;
            Control.Glyph = ImageLoader.Instance.GetImageInfo(actionItem.ImageName).Image;
            Control.Enabled = actionItem.Enabled;
            actionItem.Changed += ActionItem_Changed;
            manager.Items.Add(Control);
        }
        // The item follows its choice item's Enabled as it changes.
        private void ActionItem_Changed(object sender, ItemsChangedEventArgs e) {
            Control.Enabled = ActionItem.Enabled;
        }
        public SingleChoiceAction Action { get; private set; }
        public ChoiceActionItem ActionItem { get; private set; }
        public BarManager Manager { get; private set; }
        public BarItem Control { get; private set; }
        protected abstract BarItem CreateControlCore();
        public virtual void Dispose() {
            ActionItem.Changed -= ActionItem_Changed;
            Manager.Items.Remove(Control);
            Control.Dispose();
        }
    }

    // A leaf item: choosing it, while enabled, runs the action with it, once confirmed.
    public class DropDownMenuButtonItem : BarChoiceActionItem {
        public DropDownMenuButtonItem(SingleChoiceAction action, ChoiceActionItem actionItem, BarManager manager) : base(action, actionItem, manager) {
        }
        protected override BarItem CreateControlCore() {
            BarButtonItem item = new BarButtonItem();
            item.ItemClick += delegate {
                if (ActionItem.Enabled && IsConfirmed()) BarActionBaseItem.Execute(Action, () => Action.DoExecute(ActionItem), true);
            };
            return item;
        }
        protected virtual bool IsConfirmed() {
            string message = Action.GetFormattedConfirmationMessage();
            return string.IsNullOrEmpty(message) || WinApplication.Messaging.GetUserChoice(message, Action.Caption, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
        }
    }

    // An item with sub items: a sub menu.
    public class DropDownMenuSubItem : BarChoiceActionItem {
        public DropDownMenuSubItem(SingleChoiceAction action, ChoiceActionItem actionItem, BarManager manager) : base(action, actionItem, manager) {
        }
        protected override BarItem CreateControlCore() {
            return new BarSubItem();
        }
    }

    // A single choice action as a drop-down of its active items, made again when they change; an
    // item-is-mode action shows the chosen item in its caption whenever that item changes, unless it
    // shows its items on click (then its caption is its own, e.g. one it sets for the mode itself).
    public class BarSingleChoiceActionItem : BarActionBaseItem {
        private readonly List<BarChoiceActionItem> items = new List<BarChoiceActionItem>();

        public BarSingleChoiceActionItem(SingleChoiceAction action, BarManager manager) : base(action, manager) {
            action.ItemsChanged += Action_ItemsChanged;
            action.Executed += Action_ItemsChanged;
            action.SelectedItemChanged += Action_SelectedItemChanged;
            action.Changed += Action_SelectedItemChanged;
            FillItems();
        }
        public new SingleChoiceAction Action {
            get { return (SingleChoiceAction)base.Action; }
        }
        protected override BarItem CreateControlCore() {
            return new BarSubItem();
        }
        private void Action_ItemsChanged(object sender, EventArgs e) {
            FillItems();
        }
        private void FillItems() {
            BarSubItem menu = (BarSubItem)Control;
            foreach (BarChoiceActionItem item in items) item.Dispose();
            items.Clear();
            menu.ItemLinks.Clear();
            AddItems(menu, Action.Items);
            Action_SelectedItemChanged(this, EventArgs.Empty);
        }
        // The caption follows the chosen item (also after the action's own caption was drawn again).
        private void Action_SelectedItemChanged(object sender, EventArgs e) {
            Control.Caption = Action.ItemType == SingleChoiceActionItemType.ItemIsMode && !Action.ShowItemsOnClick && Action.SelectedItem != null ? Action.Caption + ": " + Action.SelectedItem.Caption : Action.Caption;
        }
        private void AddItems(BarCustomContainerItem parent, ChoiceActionItemCollection actionItems) {
            foreach (ChoiceActionItem actionItem in actionItems) {
                if (!actionItem.Active) continue;
                BarChoiceActionItem item = actionItem.Items.Count > 0 ? (BarChoiceActionItem)new DropDownMenuSubItem(Action, actionItem, Manager) : new DropDownMenuButtonItem(Action, actionItem, Manager);
                items.Add(item);
                parent.ItemLinks.Add(item.Control).BeginGroup = actionItem.BeginGroup;
                if (item.Control is BarCustomContainerItem) AddItems((BarCustomContainerItem)item.Control, actionItem.Items);
            }
        }
        public override void Dispose() {
            Action.ItemsChanged -= Action_ItemsChanged;
            Action.Executed -= Action_ItemsChanged;
            Action.SelectedItemChanged -= Action_SelectedItemChanged;
            Action.Changed -= Action_SelectedItemChanged;
            foreach (BarChoiceActionItem item in items) item.Dispose();
            base.Dispose();
        }
    }
}
