/*
 * Base class for page tools. It holds the page a tool acts on and rejects a null page at
 * construction. It offers empty Activate and Deactivate hooks and requires every tool to handle
 * mouse move, down and up.
 */
using System;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Tools
{
	/// <summary>
	/// Базовый класс для всех инструментов.
	/// </summary>
	public abstract class DiagramTool
	{
		private Page	m_Page;

		public DiagramTool(Page page)
		{
			if( page == null )
			{
				throw new ArgumentNullException("page");
			}
			m_Page = page;
		}

		public Page Page
		{
			get{return m_Page;}
		}

		public virtual void Activate()
		{
			
		}

		public virtual void Deactivate()
		{
		}

		public abstract void OnMouseMove(MouseEventArgs e);
		public abstract void OnMouseDown(MouseEventArgs e);
		public abstract void OnMouseUp(MouseEventArgs e);

	}
}
