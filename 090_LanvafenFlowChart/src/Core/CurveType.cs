/*
 * Line styles for a Curve: CreateType maps a CurveKind to a subclass, and each Draw renders the
 * parent's polyline. Dotted and dashed variants clone Parent.Pen and change its dash settings, so
 * the parent's pen is left untouched. The two marker variants then call DrawBullets. It walks the
 * curve length at a spacing scaled by pen width, gets each point from Parent.PointAt, draws a
 * marker through the overridable DrawBullet hook and records its rectangle. Those rectangles are
 * exposed through Bounds, which stays empty until markers have been drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lanvafen.FlowChart.Core
{
	/// <summary>
	/// Abstract class which define type of a curve of line
	/// </summary>
	public abstract class CurveType
	{
		/// <summary>
		/// Радиус маркера обозначения точек
		/// </summary>
		public const int radius = 5;
		/// <summary>
		/// Период маркеров, отображаемых для тпечатаний
		/// </summary>
		public const int step = 50;
		/// <summary>
		/// Длина пробела в штриховой линии
		/// </summary>
		public const int space = 16;
		/// <summary>
		/// Длина штриха в штриховой линии
		/// </summary>
		public const int dash = 34;

		private CurveKind m_Kind;
        private Curve m_Parent;

		/// <summary>
		/// Replaced on every DrawBullets call, so it describes only the most recent drawing.
		/// </summary>
		private Rectangle[] bulletsBounds;
				
		public abstract void Draw(Graphics g);

		/// <summary>
		/// A null parent throws ArgumentNullException, so Parent is never null afterwards.
		/// </summary>
		public CurveType(Curve parent, CurveKind kind)
		{
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			m_Kind = kind;
			m_Parent = parent;
			bulletsBounds = new Rectangle[]{};
		}
		protected void DrawLine(Graphics g, Pen pen)
		{
			// DrawLines needs at least two points; a curve with fewer draws nothing.
			Point[] pts = Parent.ToArray(); 
			if (Parent != null && pts.Length > 1)
				g.DrawLines(pen, pts);
		}
        /// <summary>
        /// Draws nothing by default; marker variants override it to draw inside r.
        /// </summary>
        protected virtual void DrawBullet(Graphics g, Pen bulletPen, Rectangle r)
        {
        }

        protected void DrawBullets(Graphics g, Pen pen)
		{
			using(Pen bulletPen = new Pen(pen.Color, pen.Width))
			{
				// All spacings scale with pen width; a width of 2 gives step 100, space 32, dash
				// 68 and radius 10.
				float scale= Parent.Pen.Width;		// масштаб

				int step = (int)Math.Round(CurveType.step*scale);
				int space = (int)Math.Round(CurveType.space*scale);
				int dash = (int)Math.Round(CurveType.dash*scale);
				int radius = (int)Math.Round(CurveType.radius*scale);

				int length = Parent.Length;

				// One slot per step plus one. For length 250 at scale 1 there are 6 slots but only
				// 5 markers, so trailing slots keep the default Rectangle.
				bulletsBounds = new Rectangle[length/step + 1];

			
				// GDI+ scales the 34/16 dash pattern by pen width, so one period equals step.
				// Starting half a space back puts markers at 42, 92, 142…, the middle of each gap.
				int posAt = - space/2;
				int bulletIndex = 0;
				// The test runs before the increment, so every marker lies strictly before the end
				// of the curve.
				while(posAt < length - step)
				{
					posAt += step;
					Point p = Parent.PointAt(posAt);
					// A square whose side is radius, centred on p with integer halving.
					Rectangle bulletRect = new Rectangle(p.X - radius/2, p.Y-radius/2, radius, radius);
					bulletsBounds[bulletIndex] = bulletRect;
                    DrawBullet(g, bulletPen, bulletRect);
					bulletIndex++;
				}
			}
		}
		/// <summary>
		/// Any kind without a case here throws ArgumentException.
		/// </summary>
		public static CurveType CreateType(Curve parent, CurveKind kind)
		{
			switch(kind)
			{
				case CurveKind.Solid: return new SolidCurve(parent);
				case CurveKind.Dot: return new DotCurve(parent);
				case CurveKind.Dash: return new DashCurve(parent);
				case CurveKind.DashCircle: return new DashCircleCurve(parent);
				case CurveKind.DashCross: return new DashCrossCurve(parent);
				default: throw new ArgumentException("Неизвестный тип кривой");
			}
		}
		

		/// <summary>
		/// Marker rectangles from the last DrawBullets call; empty for Solid, Dot and Dash curves.
		/// </summary>
		public virtual Rectangle[] Bounds
		{
			get{return bulletsBounds;}
		}
		public CurveKind Kind
		{
			get{return m_Kind;}
		}
        public Curve Parent
		{
			get{return m_Parent;}
		}
	}
	/// <summary>
	/// Класс, представляющий сплошную кривую 
	/// </summary>
	public class SolidCurve : CurveType
	{
		public SolidCurve(Curve parent):base(parent, CurveKind.Solid)
		{

		}
		public override void Draw(Graphics g)
		{
			DrawLine(g, Parent.Pen);
		}
	}
	/// <summary>
	/// Класс, представляющий пунктирную кривую 
	/// </summary>
	public class DotCurve : CurveType
	{
		public DotCurve(Curve parent):base(parent, CurveKind.Dot)
		{

		}
		public override void Draw(Graphics g)
		{
			// The clone is disposed at the end of the block, so dash changes never reach
			// Parent.Pen.
			using(Pen pen = (Pen)Parent.Pen.Clone())
			{
				pen.DashStyle = DashStyle.Dash;
				// Shifts where the dash pattern starts along the line.
				pen.DashOffset = 2f;
				DrawLine(g, pen);
			}
		}
	}
	/// <summary>
	/// Класс, представляющий штриховую кривую 
	/// </summary>
	public class DashCurve : CurveType
	{
		public DashCurve(Curve parent):base(parent, CurveKind.Dash)
		{
		}
		public override void Draw(Graphics g)
		{
			using(Pen pen = (Pen)Parent.Pen.Clone())
			{
				// GDI+ reads these values as multiples of pen width, which DrawBullets also uses
				// as its scale.
				pen.DashPattern = new float[]{dash, space};
				DrawLine(g, pen);
			}
		}
	}
	/// <summary>
	/// Класс, представляющий штриховую кривую с окружностями
	/// </summary>
	public class DashCircleCurve : CurveType
	{
		public DashCircleCurve(Curve parent):base(parent, CurveKind.DashCircle)
		{
		}
        protected override void DrawBullet(Graphics g, Pen bulletPen, Rectangle r)
        {
            // A circle inscribed in the marker square.
            g.DrawEllipse(bulletPen, r);
        }
        
        public override void Draw(Graphics g)
		{
			using(Pen pen = (Pen)Parent.Pen.Clone())
			{
				pen.DashPattern = new float[]{dash, space};
				DrawLine(g, pen);
				// Markers are drawn after the line so they sit on top of it.
				DrawBullets(g, pen);
			}
		}
	}
	/// <summary>
	/// Класс, представляющий штриховую кривую с крестиками
	/// </summary>
	public class DashCrossCurve : CurveType
	{
        public DashCrossCurve(Curve parent)
            : base(parent, CurveKind.DashCross)
		{
		}
        protected override void DrawBullet(Graphics g, Pen bulletPen, Rectangle r)
        {
            // Two diagonals of the marker square, forming an X.
            g.DrawLine(bulletPen, r.Left, r.Top, r.Right, r.Bottom);
            g.DrawLine(bulletPen, r.Left, r.Bottom, r.Right, r.Top);
        }

        public override void Draw(Graphics g)
		{
			using(Pen pen = (Pen)Parent.Pen.Clone())
			{
				pen.DashPattern = new float[]{dash, space};
				DrawLine(g, pen);
				DrawBullets(g, pen);
			}
		}
	}

}
