/*
 * A binding list that raises ItemRemoving with the item before it leaves the list, so handlers can
 * still read it.
 */
using System;
using System.ComponentModel;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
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
