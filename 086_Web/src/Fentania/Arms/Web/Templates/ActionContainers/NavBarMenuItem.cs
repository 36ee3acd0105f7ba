/*
 * Wraps an ASPxMenu as a navigation bar item. The nested template adds that same menu instance
 * into the item's container when the item is instantiated, and disposing the item disposes the
 * menu.
 */
using System;
using DevExpress.Web.ASPxNavBar;
using System.Web.UI;
using DevExpress.Web.ASPxMenu;

namespace Fentania.Arms.Web.Templates.ActionContainers {
	internal class NavBarMenuItem : NavBarItem, IDisposable {
		internal class NavBarMenuItemTemplate: ITemplate {
			private readonly ASPxMenu menu;
			public NavBarMenuItemTemplate(ASPxMenu menu) {
				this.menu = menu;
			}
			public void InstantiateIn(Control container) {
				container.Controls.Add(menu);
			}
		}
		public NavBarMenuItem(ASPxMenu menu) {
			Menu = menu;
			Template = new NavBarMenuItemTemplate(menu);
		}
		public ASPxMenu Menu { get; private set; }
		#region IDisposable Members
		public void Dispose() {
			Menu.Dispose();
		}
		#endregion
	}
}
