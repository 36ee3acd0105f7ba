/*
 * Defines the small grips drawn on chart items for dragging. Handle derives its rectangle from an
 * abstract Center and from a size computed once from screen DPI. Each subclass maps Center onto
 * its owner: BoxHandle to a corner of a box it resizes, PointHandle to one line point, SiteHandle
 * to a line's first or last point, and TestHandle to a free point. Setting Center is how a drag
 * reaches the owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Core
{
	public abstract class Handle : Widget
	{
		/// <summary>
		/// Shared by all handles and computed on first use; Size.Empty means it has not been
		/// computed yet.
		/// </summary>
		private static Size handleSize;
		
		private Size m_Size;
		private ChartItem m_Owner;
		private HandleShape m_Shape;
		
		public Handle(ChartItem owner) : base(owner)
		{
            if (owner == null)
			{
				throw new ArgumentNullException("owner");
			}
            Pen = Pens.Black;
            Brush = Brushes.LightGreen;

			m_Owner = owner;
			Hide();
		}
		public HandleShape Shape
		{
			get
			{
				return m_Shape;
			}
			set
			{
				BeginChange();
				m_Shape = value;
				EndChange();
			}
		}
		
		/// <summary>
		/// About a fourteenth of an inch: at 96 DPI, 96/14 = 6.86 rounds to 7, giving 7x7 pixels.
		/// Later pages reuse the cached value.
		/// </summary>
		private static Size HandleSize(Page page)
		{
			if (page == null)
			{
				return Size.Empty;
			}

			if (handleSize == Size.Empty)
			{
				using (Graphics g = Graphics.FromHwnd(page.Handle))
				{
					handleSize = new Size(
						(int)Math.Round(g.DpiX / 14.0f),
						(int)Math.Round(g.DpiY / 14.0f));
				}
			}

			return handleSize;
		}
		
		public override Cursor Cursor
		{
			get
			{
				return Cursors.SizeAll;
			}
		}
		/// <summary>
		/// Fills and then outlines Bounds; a shape value outside the two cases throws.
		/// </summary>
		protected override void Paint(Graphics g)
		{
			switch (Shape)
			{
				case HandleShape.Ellipse:
					g.FillEllipse(Brush, Bounds);
					g.DrawEllipse(Pen, Bounds);
					break;

				case HandleShape.Rectangle:
					g.FillRectangle(Brush, Bounds);
					g.DrawRectangle(Pen, Bounds);
					break;

				default:
					throw new ArgumentException(Shape + " неизвестный тип фигуры.");
			}
		}
		
		abstract public Point	Center{get;set;}
		
		/// <summary>
		/// Derived from Center using integer halves: center (50,40) with size 7x7 gives (47,37),
		/// and setting (47,37) gives back (50,40).
		/// </summary>
		public override Point Location
		{
			get
			{
				Point c = Center;
				return new Point(c.X - Width/2, Center.Y - Height/2);
			}
			set
			{
				Center = new Point(value.X + Width/2, value.Y + Height/2);
			}
		}
		public override Size Size
		{
			get
			{
				// Size is empty until the handle is on a page, because the size is only taken from
				// a page in OnPageChanged.
				if (this.Page == null)
				{
					return Size.Empty;
				}
				return m_Size;
			}
			set
			{
				m_Size = value;
			}
		}
		public ChartItem Owner
		{
			get
			{
				return m_Owner;
			}
		}
		protected override void OnPageChanged()
		{
			base.OnPageChanged();
			// Takes the DPI-based size whenever the handle is given a page.
			if (this.Page != null)
			{
				m_Size = HandleSize(this.Page);
			}
		}
	}
	
	public class BoxHandle : Handle
	{
		private BoxHandleType m_HandleType;
        public BoxHandle(Box box, BoxHandleType handleType) : base(box)
		{
			m_HandleType = handleType;
		}
		public override Cursor Cursor
		{
			get
			{
				switch (m_HandleType)
				{
					case BoxHandleType.LeftTop:
					case BoxHandleType.RightBottom:
						return Cursors.SizeNWSE;

					case BoxHandleType.RightTop:
					case BoxHandleType.LeftBottom:
                        return Cursors.SizeNESW;

					default:
						return base.Cursor;
				}
			}
		}
        
		public override Point Center
		{
			get
			{
				switch (m_HandleType)
				{
					case BoxHandleType.LeftTop:
						return this.Owner.Bounds.Location;

					case BoxHandleType.RightTop:
						return new Point(this.Owner.Bounds.Right, this.Owner.Bounds.Top);

					case BoxHandleType.RightBottom:
						return new Point(this.Owner.Bounds.Right, this.Owner.Bounds.Bottom);

					case BoxHandleType.LeftBottom:
						return new Point(this.Owner.Bounds.Left, this.Owner.Bounds.Bottom);

					default:
						return Point.Empty;
				}
			}
			set
			{
				// The delta is taken before the box changes, because Center is read from the box
				// bounds. Location and size then change together so the opposite corner stays put:
				// LeftTop on a box at (10,10) sized 100x50, dragged to (15,12), gives (15,12)
				// sized 95x48, still ending at (110,60).
				int dx = value.X - Center.X;
				int dy = value.Y - Center.Y;
				switch (m_HandleType)
				{
					case BoxHandleType.LeftTop:
						Owner.Location = new Point(Owner.Location.X + dx, Owner.Location.Y + dy);
						Owner.Size = new Size(Owner.Width - dx, Owner.Height - dy);
						break;

					case BoxHandleType.RightTop:
						Owner.Location = new Point(Owner.Location.X, Owner.Location.Y + dy);
						Owner.Size = new Size(Owner.Width + dx, Owner.Height - dy);
						break;

					case BoxHandleType.RightBottom:
						Owner.Size = new Size(Owner.Width + dx, Owner.Height + dy);
						break;

					case BoxHandleType.LeftBottom:
						Owner.Location = new Point(Owner.Location.X + dx, Owner.Location.Y);
						Owner.Size = new Size(Owner.Width - dx, Owner.Height + dy);
						break;

					default:
						break;
				}
			}
		}
		
		public Box Owner
		{
			get
			{
                return base.Owner as Box;
			}
		}
	}
	
	public class PointHandle : Handle
	{
		int	m_Index;
		public PointHandle(Line line, int index) : base (line)
		{
			m_Index = index;
		}
		public override Cursor Cursor
		{
			get
			{
				return Cursors.SizeAll;
			}
		}
		public override Point Center
		{
			get
			{
				// An index outside the line's points yields Point.Empty instead of reading the
				// line.
				if (!Owner.IsValidPointIndex(m_Index))
				{
					return Point.Empty;
				}

				return Owner.PointAt(m_Index);
			}
			set
			{
				Owner.SetPoint(m_Index, value);
			}
		}
        
		public override bool IsValidSite(Point pt)
		{
			return true;
		}
		public Line Owner
		{
			get
			{
				return (Line)base.Owner;
			}
		}
	}
	
	public class SiteHandle : Handle
	{
		private SiteHandleType m_HandleType;
		public SiteHandle(Line owner, SiteHandleType handleType) : base(owner)
		{
			m_HandleType = handleType;
			// Begin handles are red and end handles aqua, so the two ends look different.
			if (m_HandleType == SiteHandleType.Begin)
			{
                Brush = Brushes.Red;
			}
			else
			{
				Brush = Brushes.Aqua;
			}
		}
		public override Cursor Cursor
		{
			get
			{
				return Cursors.Arrow;
			}
		}
		/// <summary>
		/// Reads the line's first or last point. An unknown type throws on get, while the setter
		/// ignores it.
		/// </summary>
		public override Point Center
		{
			get
			{
				switch (m_HandleType)
				{
					case SiteHandleType.Begin:
						return this.Owner.PointAt(0);
					
					case SiteHandleType.End:
						return this.Owner.PointAt(this.Owner.PointCount - 1);
						
					default:
						throw new ArgumentOutOfRangeException("Неизвестный тип сайта!");
				}
			}
			set
			{
				switch (m_HandleType)
				{
					case SiteHandleType.Begin:
						this.Owner.MoveBeginAt(value);
						break;
						
					case SiteHandleType.End:
						this.Owner.MoveEndAt(value);
						break;
				}
			}
		}
		/// <summary>
		/// Returns the result of the same MoveBeginAt or MoveEndAt call that the Center setter
		/// makes.
		/// </summary>
		public override bool IsValidSite(Point pt)
		{
			if (m_HandleType == SiteHandleType.Begin)
			{
				return this.Owner.MoveBeginAt(pt);
			}
			if (m_HandleType == SiteHandleType.End)
			{
				return this.Owner.MoveEndAt(pt);
			}
			return false;
		}
		public Line Owner
		{
			get
			{
				return base.Owner as Line;
			}
		}
	}
	
	public class TestHandle : Handle
	{
		private Point center;
		public TestHandle(Line line) : base(line)
		{
			
		}
		
		public override bool IsValidSite(Point pt)
		{
			// Valid when pt is at least 20 away on either axis: from (0,0), (20,0) passes and
			// (19,19) fails.
			return (Math.Abs(center.X - pt.X) >= 20) || (Math.Abs(center.Y - pt.Y) >= 20);
		}
		
		public override Point Center
		{
			get
			{
				return center;
			}
			set
			{
				center = value;
				// Notifies the owner line after the point moves.
				this.Owner.Changed();
			}
		}
	}
}
