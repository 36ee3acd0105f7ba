/*
 * Shape variants of BoxType, each of which fills its outline with Brush and then strokes it with
 * Pen inside a given rectangle. Each class has a public constructor that fixes its own BoxStyle
 * and a protected one that takes the style, so a subclass can keep the shape under a different
 * style. The diamond also exposes its four vertices, computed from Bounds. It supplies connection
 * sites: three outputs and one input. LayoutSties pins these to the left, right, bottom and top
 * vertices by their index in the list.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart
{
	/// <summary>
	/// Тип бокса в виде ромба
	/// </summary>
	public class DiamondBoxType : BoxType 
	{
		public DiamondBoxType(Box box):this(box, BoxStyle.Diamond)
		{ 
		}
		/// <summary>
		/// Passes the style straight to BoxType, so a derived class can reuse this diamond drawing
		/// with a style other than Diamond.
		/// </summary>
		protected DiamondBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			// The path is disposed when the block ends; filling before stroking keeps the outline
			// on top of the fill.
			using(GraphicsPath path = new GraphicsPath())
			{
				Point[] pts = new Point[4];
				// The vertices run clockwise from the top middle. Integer division rounds
				// midpoints down, so Left 10 and Right 21 give X = 15.
				pts[0] = new Point((r.Left + r.Right)/2, r.Top);
				pts[1] = new Point(r.Right, (r.Top + r.Bottom)/2);
				pts[2] =  new Point((r.Left + r.Right)/2, r.Bottom);
				pts[3] =  new Point(r.Left, (r.Top + r.Bottom)/2);
				path.AddPolygon(pts);
				g.FillPath(Brush, path);
				g.DrawPath(Pen, path);
			}
		}
		/// <summary>
		/// Top
		/// </summary>
		public Point Top
		{
			get
			{
				// The vertex properties read Bounds rather than the rectangle passed to Draw, so
				// sites follow the box's own bounds.
				Rectangle r = Bounds;
				return new Point((r.Left + r.Right)/2, r.Top);
			}
		}
		/// <summary>
		/// Right
		/// </summary>
		public Point Right
		{
			get
			{
				Rectangle r = Bounds;
				return new Point(r.Right, (r.Top + r.Bottom)/2);
			}
		}
		/// <summary>
		/// Bottom
		/// </summary>
		public Point Bottom
		{
			get
			{
				Rectangle r = Bounds;
				return new Point((r.Left + r.Right)/2, r.Bottom);
			}
		}
		/// <summary>
		/// Left
		/// </summary>
		public Point Left
		{
			get
			{
				Rectangle r = Bounds;
				return new Point(r.Left, (r.Top + r.Bottom)/2);
			}
		}
		/// <summary>
		/// Three sites in a fixed order; LayoutSties assigns positions by index, so the order here
		/// and there must match.
		/// </summary>
		public override IList GetOutputSites(SiteCollection list)
		{
			ArrayList res = new ArrayList();
			res.Add(CreateSite(list));
			res.Add(CreateSite(list));
			res.Add(CreateSite(list));
			return res;
		}
		/// <summary>
		/// A single input site, which LayoutSties places at Top.
		/// </summary>
		public override IList GetInputSites(SiteCollection list)
		{
			ArrayList res = new ArrayList();
			res.Add(CreateSite(list));
			return res;
		}
		/// <summary>
		/// The sites list must hold at least as many Site objects as the matching Get*Sites call
		/// returned. A shorter list throws on indexing, and any other element type fails the cast.
		/// </summary>
		public override void LayoutSties(SiteCollection list, IList sites)
		{
			if(list.IsOutput)
			{
				//левый - 0, правый - 1, нижний - 2
				((Site)sites[0]).Position = Left;
				((Site)sites[1]).Position = Right;
				((Site)sites[2]).Position = Bottom;
			}
			else
			{
				//верхний - 0
				((Site)sites[0]).Position = Top;
			}
		}
	}
	/// <summary>
	/// Тип бокса в виде прямоугольника
	/// </summary>
	public class RectangleBoxType : BoxType
	{
		public RectangleBoxType(Box box):this(box, BoxStyle.Rectangle)
		{ 
		}
		protected RectangleBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			g.FillRectangle(Brush, r);
			g.DrawRectangle(Pen, r);
		}
	}
	/// <summary>
	/// Тип бокса в виде прямоугольника со скругленными углами
	/// </summary>
	public class RoundRectBoxType : BoxType
	{
		public RoundRectBoxType(Box box):this(box, BoxStyle.RoundRect)
		{ 
		}
		protected RoundRectBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			// Draws from Bounds with a 20×20 corner size; DrawRoundRect halves that to a 10-pixel
			// inset before each arc.
			GraphicsHelper.DrawRoundRect(g, Bounds, Brush, Pen, new Size(20, 20));
		}
	}
	/// <summary>
	/// Тип бокса в виде треугольника "<"
	/// </summary>
	public class LeftTriangleBoxType : BoxType
	{
		public LeftTriangleBoxType(Box box):this(box, BoxStyle.LeftTriangle)
		{ 
		}
		protected LeftTriangleBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			using(GraphicsPath path = new GraphicsPath())
			{
				Point[] pts = new Point[3];
				// Base on the right edge, apex at the middle of the left edge.
				pts[0] = new Point(r.Right, r.Top);
				pts[1] = new Point(r.Right, r.Bottom);
				pts[2] =  new Point(r.Left, (r.Top + r.Bottom)/2);
				path.AddPolygon(pts);
				g.FillPath(Brush, path);
				g.DrawPath(Pen, path);
			}
		}
	}
	/// <summary>
	/// Тип бокса в виде треугольника ">"
	/// </summary>
	public class RightTriangleBoxType : BoxType
	{
		public RightTriangleBoxType(Box box):this(box, BoxStyle.RightTriangle)
		{ 
		}
		protected RightTriangleBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			using(GraphicsPath path = new GraphicsPath())
			{
				Point[] pts = new Point[3];
				// Base on the left edge, apex at the middle of the right edge.
				pts[0] = new Point(r.Left, r.Top);
				pts[1] = new Point(r.Right, (r.Top + r.Bottom)/2);
				pts[2] =  new Point(r.Left, r.Bottom);
				path.AddPolygon(pts);
				g.FillPath(Brush, path);
				g.DrawPath(Pen, path);
			}
		}
	}
	/// <summary>
	/// Тип бокса в виде треугольника "^"
	/// </summary>
	public class TopTriangleBoxType : BoxType
	{
		public TopTriangleBoxType(Box box):this(box, BoxStyle.TopTriangle)
		{ 
		}
		protected TopTriangleBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			using(GraphicsPath path = new GraphicsPath())
			{
				Point[] pts = new Point[3];
				// Apex at the top middle, base along the bottom edge.
				pts[0] = new Point((r.Left + r.Right)/2, r.Top);
				pts[1] = new Point(r.Right, r.Bottom);
				pts[2] =  new Point(r.Left, r.Bottom);
				path.AddPolygon(pts);
				g.FillPath(Brush, path);
				g.DrawPath(Pen, path);
			}
		}
	}
	/// <summary>
	/// Тип бокса в виде треугольника "v"
	/// </summary>
	public class BottomTriangleBoxType : BoxType
	{
		public BottomTriangleBoxType(Box box):this(box, BoxStyle.BottomTriangle)
		{ 
		}
		protected BottomTriangleBoxType(Box box, BoxStyle boxStyle): base(box, boxStyle)
		{
		}
		public override void Draw(Graphics g, Rectangle r)
		{
			using(GraphicsPath path = new GraphicsPath())
			{
				Point[] pts = new Point[3];
				// Base along the top edge, apex at the bottom middle.
				pts[0] = new Point(r.Right, r.Top);
				pts[1] = new Point((r.Left + r.Right)/2, r.Bottom);
				pts[2] =  new Point(r.Left, r.Top);
				path.AddPolygon(pts);
				g.FillPath(Brush, path);
				g.DrawPath(Pen, path);
			}
		}
	}
}
