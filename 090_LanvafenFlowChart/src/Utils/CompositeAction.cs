/*
 * Action that groups other actions under one submenu, with one child menu item per contained
 * action in insertion order.
 */
using System;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Utils
{
	public sealed class CompositeAction : Action
	{
		private ActionCollection actions;

		public CompositeAction( string name, string description) : base( name, description)
		{
			actions = new ActionCollection();
		}
		public void Add( Action action )
		{
			actions.Add( action );
		}
		public void Remove( Action action )
		{
			actions.Remove( action );
		}
		/// <summary>
		/// Пункт меню.
		/// </summary>
		public override MenuItem MenuItem
		{
			// Built anew on each read with no click handler; the parent item gets only the name,
			// not this action's own flags.
			get
			{
				MenuItem result = new MenuItem( Name);
				foreach ( Action tmp in actions )
				{
					result.MenuItems.Add( tmp.MenuItem);
				}
				return result;
			}
		}
	}
}
