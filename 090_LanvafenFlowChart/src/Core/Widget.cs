/*
 * Base for drawings attached to another chart item, such as handles. A widget follows its item
 * onto whatever page the item moves to by handling PageChanged. It draws according to a style that
 * chooses built-in painting, custom painting through the CustomPaint event, or both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Core
{
	public delegate void CustomPaintEventHandler(object sender, CustomPaintEventArgs e);
	
	public abstract class Widget : Drawable
	{
		private IDecorateable m_DecoratedItem;
		private DrawStyle m_DrawStyle;
		
		public Widget(IDecorateable decorated)
		{
			if (decorated == null)
			{
				throw new ArgumentNullException("decorated");
			}

			m_DecoratedItem = decorated;
			m_DecoratedItem.PageChanged += new EventHandler(OnDecoratedItemPageChanged);
			this.Page = m_DecoratedItem.Page;
		}
		
		public override void Delete()
		{
			// A new delegate for the same method and target matches the one added, so this removes
			// the subscription made in the constructor.
			m_DecoratedItem.PageChanged -= new EventHandler(OnDecoratedItemPageChanged);
			this.Page = null;
			base.Delete();
		}
		
		public virtual bool IsHandle
		{
			get
			{
				return true;
			}
		}
		
		public DrawStyle DrawStyle
		{
			get
			{
				return m_DrawStyle;
			}
			set
			{
				if (m_DrawStyle == value)
				{
					return;
				}

				m_DrawStyle = value;
			}
		}
		
		public event CustomPaintEventHandler CustomPaint;
		public override void Draw(Graphics g)
		{
			// Invisible widgets draw nothing. For CustomDecoration, built-in painting runs first
			// so the custom drawing lands on top.
			if (!this.Visible)
			{
				return;
			}
            switch (m_DrawStyle)
			{
				case DrawStyle.Normal:
					Paint(g);
					break;

				case DrawStyle.CustomDecoration:
					Paint(g);
					OnCustomPaint(g);
					break;

				case DrawStyle.CustomPaint:
					OnCustomPaint(g);
					break;

				default:
					throw new ArgumentException(m_DrawStyle + " неизвестный тип рисования.");
			}
		}
		
		protected virtual void OnCustomPaint(Graphics g)
		{
			if (CustomPaint != null)
			{
				CustomPaint(this, new CustomPaintEventArgs(g, this.Bounds));
			}
		}
		
		private void OnDecoratedItemPageChanged(object sender, EventArgs e)
		{
			this.Page = m_DecoratedItem.Page;
		}
	}
}
