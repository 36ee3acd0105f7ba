/*
 * Default pointer tool that selects and drags chart items through the page's Selection. Mouse down
 * updates the selection from the item under the pointer, or starts a rubber-band rectangle when
 * the selection ends up empty, and then always begins a move. Mouse move with the button held
 * drags the selection or stretches the rectangle. Mouse up completes the rectangle if needed and
 * ends the move. With the button up, moving only updates the cursor.
 */
using System.Drawing;
using System.Windows.Forms;
using Lanvafen.FlowChart.Tools;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Tools
{
	public class SelectTool : DiagramTool
	{
		private bool m_MouseDown;
		private System.Drawing.Point m_MouseLocation;

		public SelectTool(Page page):base(page)
		{
		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			Point pt = new Point( e.X, e.Y );
			if(m_MouseDown)
			{
				// A non-empty selection follows the pointer; with nothing selected, the pointer
				// stretches the rubber-band rectangle instead.
				if(Selection.Count > 0)
				{
					Selection.MoveTo( pt );
					m_MouseLocation = pt;
				}
				else
				{
					Selection.End = pt;
				}
			}
			else
			{
				Page.Cursor = GetCurrentCursor( pt );
			}
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
			this.MouseDown = true;
			m_MouseLocation = new Point( e.X, e.Y );
			ChartItem activeItem = this.Page.FindItem( m_MouseLocation, true );

			// Only Shift alone or Control alone toggles the clicked item; with both held, or
			// neither, the click is handled as a plain click.
			if( Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control )
			{
				if ( Selection.HasObject( activeItem ) )
				{
					Selection.RemoveObject( activeItem );
				}
				else
				{
					Selection.AddObect( activeItem );
				}
			}
			else
			{
				// Clicking an already selected item keeps the whole selection so it can be dragged
				// together; otherwise the selection becomes that item, and if that leaves it empty
				// a rubber band starts here.
				if ( !Selection.HasObject( activeItem ) )
				{
					Selection.SetObject( activeItem );
				    if ( Selection.Count == 0 )
					{
						Selection.Start( m_MouseLocation );
					}
				}
			}
			Selection.BeginMove( m_MouseLocation );
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			this.MouseDown = false;

			// A release with nothing selected hands the rectangle to Select; in every case the
			// rectangle is hidden and the move is ended.
			if ( Selection.Count == 0 )
			{
				Selection.Select();
			}
			Selection.Hide();
			Selection.EndMove();
		}

		public Selection Selection
		{
			get{return this.Page.Selection;}
		}

		protected bool MouseDown
		{
			get{return m_MouseDown;}
			set
			{
				if(m_MouseDown == value)
				{
					return;
				}
				m_MouseDown = value;
			}
		}

		/// <summary>
		/// Находит, не изменяя состояния объекта.
		/// </summary>
		/// <returns></returns>
		private ChartItem GrabItem( Point at )
		{
			ChartItem tmp = this.Page.FindItem( m_MouseLocation, true );
			if ( null != tmp && tmp.Selectable )
			{
				return tmp;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Метод определяет текущий курсор для заданной точки pt.
		/// </summary>
		/// <param name="pt"></param>
		/// <returns></returns>
		private Cursor GetCurrentCursor( Point pt )
		{
			// Empty space and disabled items both fall back to the arrow cursor.
			ChartItem tmpItem = this.Page.FindItem( pt, false );
			if( null != tmpItem && tmpItem.Enable )
			{
				return tmpItem.Cursor;
			}
			return Cursors.Arrow;
		}
	}
}
