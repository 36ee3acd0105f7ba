/*
 * A binding list that raises ItemRemoving with the item before removal, while the item can still
 * be read by its index.
 */
using System;
using System.ComponentModel;

namespace Fentania.Security.DC.PermissionMatrix {
    class BindingListEx<T> : BindingList<T> {
        public event EventHandler<ItemRemovingEventArgs> ItemRemoving;

        protected override void RemoveItem(int index) {
            if(ItemRemoving != null) {
                ItemRemoving(this, new ItemRemovingEventArgs(this[index]));
            }
            base.RemoveItem(index);
        }
    }
}
