/*
 * Carries the item about to be removed to removal event handlers.
 */
using System;

namespace Fentania.Security.DC.PermissionMatrix
{
	internal class ItemRemovingEventArgs : EventArgs {
		public ItemRemovingEventArgs(object item) {
			Item = item;
		}
		public object Item {
			get;
			private set;
		}
	}
}
