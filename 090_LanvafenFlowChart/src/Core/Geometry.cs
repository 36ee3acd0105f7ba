using System;
using System.Drawing;

namespace Lanvafen.FlowChart.Core
{
	
	/// <summary>
	/// Все алгоритмы, связанные с геометрией
	/// </summary>
	public sealed class Geometry
	{
		private Geometry()
		{
		}
		/// <summary>
		/// Находит уравнение прямой, проходящей через две точки
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <param name="c"></param>
		private static void LineABC(PointF p0, PointF p1, out double a, out double b, out double c)
		{
			// This is the general form a*x + b*y + c = 0, which also holds for a vertical segment
			// with equal X values.
			a = p1.Y - p0.Y;
			b = p0.X - p1.X;
			c = -(a*p0.X + b*p0.Y);
		}
		/// <summary>
		/// Расстояние от точки до прямой, проходящей через две точки
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <param name="d"></param>
		/// <returns></returns>
		public static double Distance(Point p0, Point p1, Point d)
		{
			PointF fp0 = new PointF(p0.X, p0.Y);
			PointF fp1 = new PointF(p1.X, p1.Y);
			PointF fp2 = new PointF(d.X, d.Y);
			return Distance(fp0, fp1, fp2);
		}
		/// <summary>
		/// Расстояние от точки до прямой, проходящей через две точки
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <param name="d"></param>
		/// <returns></returns>
		public static double Distance(PointF p0, PointF p1, PointF d)
		{
			double a, b, c;
			LineABC(p0, p1, out a, out b, out c);
			// Point-to-line distance |a*x + b*y + c|/sqrt(a^2 + b^2). The line is treated as
			// infinite, not as a segment.
			return Math.Abs((a*d.X + b*d.Y + c)/Math.Sqrt(a*a + b*b));
		}
		/// <summary>
		/// Есть ли пересечение между двумя лиинями, заданными двумя точками
		/// </summary>
		/// <param name="f0"></param>
		/// <param name="f1"></param>
		/// <param name="g0"></param>
		/// <param name="g1"></param>
		/// <returns></returns>
		public static bool HasCross(PointF f0, PointF f1, PointF g0, PointF g1)
		{
			double a0, a1, a2, b0, b1, b2, y, x;
			LineABC(f0, f1, out a0, out b0, out a2);
			LineABC(g0, g1, out a1, out b1, out b2);
			// Расчет по Крамеру
			y = (a1*a2 - a0*b2)/(a0*b1 - a1*b0);
			x = (b0*b2 - b1*a2)/(a0*b1 - a1*b0);
			// The crossing point must fall inside the bounding boxes of both segments. These are
			// inclusive, so a touch at an endpoint counts.
			return (y >= Math.Min(f0.Y, f1.Y) && y <= Math.Max(f0.Y, f1.Y) && y >= Math.Min(g0.Y, g1.Y) && y <= Math.Max(g0.Y, g1.Y)) &&
				(x >= Math.Min(f0.X, f1.X) && x <= Math.Max(f0.X, f1.X) && x >= Math.Min(g0.X, g1.X) && x <= Math.Max(g0.X, g1.X));
		}
		/// <summary>
		/// Есть ли пересеение между линией, заданной двумя точками и прямоугольником 
		/// </summary>
		/// <param name="f0"></param>
		/// <param name="f1"></param>
		/// <param name="r"></param>
		/// <returns></returns>
		public static bool IsCrossRect(Point f0, Point f1, Rectangle r) 
		{
			Point a = new Point(r.Left, r.Top);
			Point b = new Point(r.Right, r.Bottom);
			Point c = new Point(r.Right, r.Top);
			Point d = new Point(r.Left, r.Bottom);
			// Tests the segment against the two diagonals of the rectangle, not against its four
			// sides.
			return HasCross(a, b, f0, f1) || HasCross(c, d, f0, f1);
		}

		/// <summary>
		/// Находит центр линии
		/// </summary>
		/// <param name="f0"></param>
		/// <param name="f1"></param>
		/// <returns></returns>
		public static Point Center(Point f0, Point f1)
		{
			return new Point((f0.X + f1.X)/2, (f0.Y + f1.Y)/2);
		}
		/// <summary>
		/// Находит центр линии
		/// </summary>
		/// <param name="x0"></param>
		/// <param name="y0"></param>
		/// <param name="x1"></param>
		/// <param name="y1"></param>
		/// <returns></returns>
		public static Point Center(int x0, int y0, int x1, int y1)
		{
			return new Point((x0 + x1)/2, (y0 + y1)/2);
		}
		/// <summary>
		/// Размер строки в пкселях по ширине
		/// </summary>
		/// <param name="g"></param>
		/// <param name="font"></param>
		/// <returns></returns>
		public static SizeF SymbolDim(Graphics g, Font font)
		{
			// The width and height of "W" stand in for one character cell.
			return g.MeasureString("W", font);
		}
		/// <summary>
		/// Размер строки в пкселях по высоте
		/// </summary>
		/// <param name="g"></param>
		/// <param name="font"></param>
		/// <returns></returns>
		public static float SymbolHeight(Graphics g, Font font)
		{
			return g.MeasureString("W", font).Height;
		}
		/// <summary>
		/// Создает текст, который отображается внутри бокса
		/// </summary>
		/// <param name="s"></param>
		/// <param name="g"></param>
		/// <param name="font"></param>
		/// <param name="size"></param>
		/// <returns></returns>
		public static string CreateDisplayText(string s, Graphics g, Font font, Size size)
		{
			if (s == null)
				return String.Empty;
			SizeF symbolDim = SymbolDim(g, font);
			//  Учитываем в ширине символ, для обеспечения его полного отображения по ширине
			int sizeWidth  = (int)Math.Round(size.Width + symbolDim.Width/4);
			//  Учитываем в высоте дополнительное место для полного отображения 
			float sizeHeight = (float)(size.Height + symbolDim.Height/4);
			int length = s.Length;
			string resStr = s;
			SizeF rectF = g.MeasureString(resStr, font, sizeWidth);
			// уменьшаем количество символов, если текст не вмещается по высоте бокса
			while (rectF.Height > sizeHeight && length > 0)
			{
				length--;
				resStr = s.Substring(0, length);
				resStr += "...";
				rectF = g.MeasureString(resStr, font, sizeWidth);
			}
			return resStr;
		}
		/// <summary>
		/// Границы массива прямоугольников 
		/// </summary>
		/// <param name="rects"></param>
		/// <returns></returns>
		public static Rectangle Bounds(Rectangle[] rects)
		{
			if (rects == null || rects.Length == 0)
				return Rectangle.Empty;
			int left = rects[0].Left;
			int right = rects[0].Right;
			int top = rects[0].Top;
			int bottom = rects[0].Bottom;
			for(int i = 1; i < rects.Length; i++)
			{
				left = Math.Min(left, rects[i].Left);
				right = Math.Max(right, rects[i].Right);
				top = Math.Min(top, rects[i].Top);
				bottom = Math.Max(bottom, rects[i].Bottom);
			}
			// The union of all rectangles; a null or empty array gives Rectangle.Empty.
			return Rectangle.FromLTRB(left, top, right, bottom);
		}
		/// <summary>
		/// Создает прямоугольник по диагонали
		/// </summary>
		/// <param name="p1"></param>
		/// <param name="p2"></param>
		/// <returns></returns>
		public static Rectangle MakeRect(Point p1, Point p2)
		{
			return Rectangle.FromLTRB(
				Math.Min(p1.X, p2.X),
				Math.Min(p1.Y, p2.Y),
				Math.Max(p1.X, p2.X),
				Math.Max(p1.Y, p2.Y)
				);
		}
		/// <summary>
		/// Угол между двумя линиями
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <param name="c"></param>
		/// <returns></returns>
		public static double GetAngleBetween(Point a, Point b, Point c)
		{
			double cosB, lengthAB, lengthBC, lengthCA;
			// Find lengths of AB, BC and CA using Pythagoras:
			lengthAB = LineLength(a,b);
			lengthBC = LineLength(b,c);
			lengthCA = LineLength(c,a);
			// A zero-length side has no direction, so the three points count as a straight line.
			if (lengthAB == 0 || lengthBC == 0)
				return 180;

			// Now we can find B by using a variant of the cosine rule:
			cosB =
				((lengthAB * lengthAB)+(lengthBC * lengthBC)-(lengthCA * lengthCA))
				/ (2 * lengthAB * lengthBC);
			cosB = Math.Max(-1.0, Math.Min(1.0, cosB));
			return Math.Acos(cosB)*180/Math.PI;
		}
		/// <summary>
		/// Длина линии
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <returns></returns>
		public static double LineLength(Point p0, Point p1)
		{
			// Differences are taken in int before conversion to float, so very large coordinates
			// can overflow first.
			float deltaX = p1.X - p0.X;
			float deltaY = p1.Y - p0.Y;

			return Math.Sqrt(deltaX*deltaX+deltaY*deltaY);
		}
	}
}
