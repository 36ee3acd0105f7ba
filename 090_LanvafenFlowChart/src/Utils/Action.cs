/*
 * Command object that pairs a name and description with checked, enabled and default flags and can
 * build a WinForms menu item for itself. Exec is the click handler: when the action is enabled it
 * runs BeforeExecute, Execute and AfterExecute in that order, then Invalidate refreshes state
 * through UpdateActionState and raises Updated. Execute and UpdateActionState are empty virtual
 * hooks here.
 */
using System;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Utils
{
	public class Action
	{
		private string name;
		private string description;
		private bool isChecked;
		private bool m_Enabled;		

		public Action( string name, string description)
		{
			this.name = name;
			this.description = description;
			isChecked = false;
			m_Enabled  = true;
		}

		private bool m_IsDefault;

		protected virtual void UpdateActionState()
		{
		}

		public void Exec(object sender, EventArgs e)
		{
			// A disabled action ignores the call entirely, and Invalidate is skipped as well.
			if(Enabled)
			{
				BeforeExecute(sender, e);
				Execute(sender, e);
				AfterExecute(sender, e);

				Invalidate();
			}
		}

		public void PerformIt()
		{
		}

		public void Invalidate()
		{
			UpdateActionState();
			// Updated is raised with a null sender, so handlers cannot learn the source action
			// from it.
			if(Updated!=null)
				Updated(null, EventArgs.Empty);
		}

		protected virtual void Execute(object sender, EventArgs e)
		{
		}

		public virtual void BeforeExecute (object sender, EventArgs e)
		{
		}

		public virtual void AfterExecute (object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Пункт меню.
		/// </summary>
		public virtual MenuItem MenuItem
		{
			// Each read refreshes state and builds a new MenuItem, so its flags reflect the moment
			// of the call and are not updated on the returned item later.
			get
			{
				UpdateActionState();
				MenuItem result = new MenuItem( Name, new EventHandler(Exec) );
				result.Checked = Checked;
				result.Enabled = Enabled;
				result.DefaultItem = IsDefault;
				return result;
			}
		}

		/// <summary>
		/// Имя.
		/// </summary>
		public virtual string Name
		{
			get{return name;}
			set{name = value;}
		}

		/// <summary>
		/// Описание.
		/// </summary>
		public virtual string Description
		{
			get{return description;}
		}

		/// <summary>
		/// Нажато ли?
		/// </summary>
		public virtual bool Checked
		{
			get{return isChecked;}
			set{isChecked = value;}
		}

		public virtual bool Enabled
		{
			get{return m_Enabled;}
			set{m_Enabled = value;}
		}

		public virtual bool IsDefault
		{
			get{return m_IsDefault;}
			set{m_IsDefault = value;}
		}

		public event EventHandler Updated;
	}
}
