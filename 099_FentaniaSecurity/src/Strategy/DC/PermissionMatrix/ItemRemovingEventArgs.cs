/*
 * Event data that carries, read-only, the item about to be removed.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.Security.Strategy.DC.PermissionMatrix
{
    class ItemRemovingEventArgs : EventArgs {
        public ItemRemovingEventArgs(object item) {
		    Item = item;
	    }
	    public object Item { get; private set; }
    }
}
