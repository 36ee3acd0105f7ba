// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.ExpressApp.Actions {
    public class ChoiceActionItemCollection : Collection<ChoiceActionItem> {
        private readonly ChoiceActionItem owner;

        public ChoiceActionItemCollection() {
        }
        internal ChoiceActionItemCollection(ChoiceActionItem owner) {
            this.owner = owner;
        }
        internal event EventHandler<ItemsChangedEventArgs> Changed;

        public ChoiceActionItem FirstActiveItem {
            get { return this.FirstOrDefault(item => item.Active && item.Enabled); }
        }
        public void AddRange(System.Collections.Generic.IEnumerable<ChoiceActionItem> items) {
            foreach (ChoiceActionItem item in items) Add(item);
        }
        public ChoiceActionItem Find(object data) {
            return this.FirstOrDefault(item => Equals(item.Data, data));
        }
        public ChoiceActionItem FindItemByID(string id) {
            return this.FirstOrDefault(item => item.Id == id);
        }
        protected override void InsertItem(int index, ChoiceActionItem item) {
            // An item is held once: adding one that is already here changes nothing.
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (owner != null) item.ParentItem = owner;
            item.Changed += Item_Changed;
            OnChanged(new ItemsChangedEventArgs(item, ChoiceActionItemChangesType.Add));
        }
        protected override void SetItem(int index, ChoiceActionItem item) {
            this[index].Changed -= Item_Changed;
            base.SetItem(index, item);
            item.Changed += Item_Changed;
            OnChanged(new ItemsChangedEventArgs(item, ChoiceActionItemChangesType.Add));
        }
        protected override void RemoveItem(int index) {
            ChoiceActionItem item = this[index];
            item.Changed -= Item_Changed;
            base.RemoveItem(index);
            OnChanged(new ItemsChangedEventArgs(item, ChoiceActionItemChangesType.Remove));
        }
        protected override void ClearItems() {
            foreach (ChoiceActionItem item in this) item.Changed -= Item_Changed;
            base.ClearItems();
            OnChanged(new ItemsChangedEventArgs(null, ChoiceActionItemChangesType.Items));
        }
        private void Item_Changed(object sender, ItemsChangedEventArgs e) {
            OnChanged(e);
        }
        private void OnChanged(ItemsChangedEventArgs e) {
            if (owner != null) owner.OnChildChanged(e);
            if (Changed != null) Changed(this, e);
        }
    }
}
