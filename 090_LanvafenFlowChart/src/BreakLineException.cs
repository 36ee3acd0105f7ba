using System;
using System.Drawing;

namespace Lanvafen.FlowChart
{
	/// <summary>
	/// Исключение разрыва линии в заданной точке
	/// </summary>
	internal class BreakLineException : ApplicationException
	{
		private Point at;
		private Line m_Line;

		/// <summary>
		/// Carries the line and the point where it should break.
		/// </summary>
		public BreakLineException(Line line, Point at)
		{
			m_Line = line;
			this.at = at;
		}
		/// <summary>
		/// Точка разрыва
		/// </summary>
		public Point At
		{
			get{return at;}
		}
		/// <summary>
		/// Линия
		/// </summary>
		public Line Line
		{
			get{return m_Line;}
		}
	}
}
