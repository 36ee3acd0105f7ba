/*
 * Ordered list of Action objects backed by an ArrayList. It offers lookup by exact type, and First
 * and Last return null when the list is empty. Add and Remove are virtual so that the shared Empty
 * instance can turn them into no-ops, and Append goes through Add, so appending into Empty stores
 * nothing.
 */
using System;
using System.Collections;

namespace Lanvafen.FlowChart.Utils
{
	/// <summary>
	/// Коллекция действий.
	/// </summary>
	public class ActionCollection : System.Collections.IEnumerable
	{

		#region Nested Classes

		private class NullActionList : ActionCollection 
		{
			public override int Add( Action a)
			{ 
				return -1; 
			}
			public override void Remove( Action a){ }
		}

		#endregion
        
		#region Members

		/// <summary>
		/// Shared instance whose Add returns -1 without storing anything and whose Remove does
		/// nothing.
		/// </summary>
		public static readonly ActionCollection Empty = new NullActionList();
		#endregion

		private IList list;

		public ActionCollection()
		{
			list = new System.Collections.ArrayList();
		}

		public Action this[int index]
		{
			get{return (Action)list[index];}
			set{list[index] = value;}
		}

		public virtual System.Collections.IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		public void Clear()
		{
			list.Clear();
		}

		public virtual int Add( Action newAction )
		{
			return list.Add( newAction );
		}

		public void Append( ActionCollection source )
		{
			foreach ( Action action in source )
			{
				Add( action );
			}
		}

		/// <summary>
		/// Removes only the first matching entry; any duplicates added earlier stay in the list.
		/// </summary>
		public virtual void Remove( Action action )
		{
			list.Remove( action );
		}

		/// <summary>
		/// Наличие действия в коллекции.
		/// </summary>
		/// <param name="action"></param>
		/// <returns></returns>
		public bool Contains( Action action )
		{
			return list.Contains( action );
		}

		public int IndexOf( Action action )
		{
			return list.IndexOf( action );
		}

		/// <summary>
		/// Matches the exact runtime type, so instances of a subclass of type are not found;
		/// returns the first match in insertion order, or null.
		/// </summary>
		public Action FindFirst( Type type )
		{
			foreach ( Action tmp in list )
			{
				if ( tmp.GetType() == type )
				{
					return tmp;
				}
			}
			return null;
		}

		public Action First
		{
			get
			{
				if( IsEmpty )
				{
					return null;
				}
				else
				{
					return this[0];
				}
			}
		}

		public Action Last
		{
			get
			{
				if ( IsEmpty )
				{
					return null;
				}
				else
				{
					return this[Count-1];
				}
			}
		}

		public int Count
		{
			get{return list.Count;}
		}

		public bool IsEmpty
		{
			get{return list.Count == 0;}
		}
	}
}
