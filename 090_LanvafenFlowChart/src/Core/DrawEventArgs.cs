using System;
using System.Drawing;

namespace Lanvafen.FlowChart.Core
{
	/// <summary>
	/// Аргументы события отрисовки.
	/// </summary>
	public class DrawEventArgs: EventArgs
	{
		private bool m_DrawGrid;
		private bool m_DrawAdditionalObjs;
		private Graphics m_Graphics;
		private Rectangle m_ClipRect;

		/// <summary>
		/// Holds drawing settings for one paint pass; the values are fixed when the object is
		/// built.
		/// </summary>
		public DrawEventArgs(Graphics g, Rectangle clipRect, bool drawGrid, bool drawAdditionalObjs)
		{
			m_Graphics = g;
			m_ClipRect = clipRect;
			m_DrawGrid = drawGrid;
			m_DrawAdditionalObjs = drawAdditionalObjs;
		}
		/// <summary>
		/// Если true то грид отображается
		/// </summary>
		public bool DrawGrid
		{
			get{return m_DrawGrid;}
		}
		/// <summary>
		/// Если true то дополнительне объекты отображаются
		/// </summary>
		public bool DrawAdditionalObjs
		{
			get{return m_DrawAdditionalObjs;}
		}
		/// <summary>
		/// Графический интерфейс
		/// </summary>
		public Graphics Graphics
		{
			get{return m_Graphics;}
		}
		/// <summary>
		/// Область для отображения
		/// </summary>
		public Rectangle ClipRect
		{
			get{return m_ClipRect;}
		}
	}
}
