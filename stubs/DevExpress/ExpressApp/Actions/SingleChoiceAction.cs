// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions {
    [ToolboxItem(true)]
    public class SingleChoiceAction : ChoiceActionBase {
        private ChoiceActionItem selectedItem;
        private bool itemsChangedWhileLocked;

        public SingleChoiceAction() {
            Items = new ChoiceActionItemCollection();
            Items.Changed += Items_Changed;
        }
        public SingleChoiceAction(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        public SingleChoiceAction(Controller owner, string id, string category) : this() {
            Id = id;
            Category = category;
            if (owner != null) owner.RegisterAction(this);
        }
        public SingleChoiceAction(Controller owner, string id, PredefinedCategory category) : this(owner, id, category.ToString()) {
        }
        public event SingleChoiceActionExecuteEventHandler Execute;
        public event EventHandler<ItemsChangedEventArgs> ItemsChanged;

        public SingleChoiceActionItemType ItemType { get; set; }
        public bool ShowItemsOnClick { get; set; }
        public EmptyItemsBehavior EmptyItemsBehavior { get; set; }
        public event EventHandler SelectedItemChanged;
        public ChoiceActionItem SelectedItem {
            get { return selectedItem; }
            set {
                if (selectedItem == value) return;
                selectedItem = value;
                if (SelectedItemChanged != null) SelectedItemChanged(this, EventArgs.Empty);
            }
        }
        public int SelectedIndex {
            get { return Items.IndexOf(selectedItem); }
            set { SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null; }
        }
        private void Items_Changed(object sender, ItemsChangedEventArgs e) {
            OnItemsChanged(e.Item, e.ChangesType);
        }
        protected virtual void OnItemsChanged(ChoiceActionItem item, ChoiceActionItemChangesType changesType) {
            if (LockCount > 0) {
                itemsChangedWhileLocked = true;
                return;
            }
            if (ItemsChanged != null) ItemsChanged(this, new ItemsChangedEventArgs(item, changesType));
        }
        protected override void ReleaseLockedEvents() {
            if (itemsChangedWhileLocked) {
                itemsChangedWhileLocked = false;
                if (ItemsChanged != null) ItemsChanged(this, new ItemsChangedEventArgs(null, ChoiceActionItemChangesType.Any));
            }
            base.ReleaseLockedEvents();
        }
        public void DoExecute(ChoiceActionItem selectedItem) {
            if (ItemType == SingleChoiceActionItemType.ItemIsMode) SelectedItem = selectedItem;
            ExecuteCore(args => {
                if (Execute != null) Execute(this, (SingleChoiceActionExecuteEventArgs)args);
            }, new SingleChoiceActionExecuteEventArgs(this, SelectionContext, selectedItem));
        }
    }
}
