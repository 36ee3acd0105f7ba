/*
 * Models the rubber-band rectangle the user drags on a page, together with the set of chart items
 * currently selected. Start clears the set and begins a new rectangle at a point, and updating End
 * stretches it. Select then adds every selectable item the page grabs inside the rectangle's
 * bounds. Move calls are forwarded to each selected item, and the explicit add, remove, set and
 * clear methods raise SelectionChanged.
 */
namespace Lanvafen.FlowChart.Core
{
	using System;
	using System.Drawing;
    using System.Collections;

	public class Selection : Widget
	{
		private Point m_Begin;
		private Point m_End;

        private IList m_Objects;
		
		public Selection(Page page) : base(page)
		{
			if(page == null)
			{
				throw new ArgumentNullException("page");
			}
			Page = page;

			Pen = SystemPens.Highlight;
			// The fill is the highlight colour at alpha 40 out of 255, so items under the
			// rectangle stay visible.
			Brush = new SolidBrush(Color.FromArgb(40, SystemColors.Highlight));

            m_Objects = new ArrayList();
		}

		public void Start(Point from)
		{
            Clear();

			m_Begin = from;
			m_End = m_Begin;

			Visible = true;
		}

        /// <summary>
        /// Adds to the existing set. Items the page returns that are not Selectable are skipped.
        /// </summary>
        public void Select()
        {
            ArrayList selected = new ArrayList();
            Page.Grab(Bounds, selected);
            foreach (ChartItem item in selected)
            {
                if (item.Selectable)
                {
                    m_Objects.Add(item);
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Unmarks every item before emptying the list, and raises SelectionChanged even when the
        /// set was already empty.
        /// </summary>
        public void Clear()
        {
            foreach (ChartItem item in m_Objects)
            {
                item.Selected = false;
            }
            m_Objects.Clear();

            OnSelectionChanged();
        }

        public void AddObect(ChartItem item)
        {
            if (item != null)
            {
                m_Objects.Add(item);
                item.Selected = true;

                OnSelectionChanged();
            }
        }

        public void RemoveObject(ChartItem item)
        {
            if (HasObject(item))
            {
                m_Objects.Remove(item);
                item.Selected = false;

                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Replaces the whole set with one item. A null item leaves the set empty.
        /// </summary>
        public void SetObject(ChartItem item)
        {
            Clear();
            AddObect( item );
        }

        public bool HasObject(ChartItem item)
        {
            return m_Objects.Contains(item);
        }

        public void Align(AlignKind kind)
        {
            if (m_Objects.Count == 0)
            {
                return;
            }
            // The reference is the most recently added item, which is the last one in the list.
            // For AlignKind.Right with a reference whose right edge is 200, an item 30 wide moves
            // to X 170 so the right edges meet, and its Y is kept.
            Rectangle first = ((ChartItem)m_Objects[m_Objects.Count - 1]).Bounds;
            switch (kind)
            {
                case AlignKind.Left:
                    foreach (ChartItem item in m_Objects)
                    {
                        item.Location = new Point(first.Left, item.Location.Y);
                    }
                    break;
                case AlignKind.Right:
                    foreach (ChartItem item in m_Objects)
                    {
                        item.Location = new Point(first.Right - item.Width, item.Location.Y);
                    }
                    break;
                case AlignKind.Top:
                    foreach (ChartItem item in m_Objects)
                    {
                        item.Location = new Point(item.Location.X, first.Top);
                    }
                    break;
                case AlignKind.Bottom:
                    foreach (ChartItem item in m_Objects)
                    {
                        item.Location = new Point(item.Location.X, first.Bottom - item.Height);
                    }
                    break;

            }
        }

        #region Properties

        /// <summary>
        /// Setting Begin or End is bracketed by BeginChange and EndChange. Start writes the fields
        /// directly without that bracket.
        /// </summary>
        public Point Begin
		{
			set
			{
				BeginChange();
                m_Begin = value;
                EndChange();
			}
			get
			{
				return m_Begin;
			}
		}	
		
		public Point End
		{
			set
			{
                BeginChange();
                m_End = value;
                EndChange();
			}
			get
			{
				return m_End;
			}
		}	
	
		#endregion

		#region ICanMove Members

		public void BeginMove(Point pt)
		{
			base.BeginMove(pt);
            foreach (ChartItem item in m_Objects)
            {
                item.BeginMove(pt);
            }
		}

		/// <summary>
		/// When the selection is a single breakable line, BreakLineException is thrown before
		/// anything moves, carrying the line and the point. Otherwise the widget and each item move
		/// to the point.
		/// </summary>
		public void MoveTo(Point pt)
		{
            if (m_Objects.Count == 1)
            {
                Line line = m_Objects[0] as Line;
                if (line != null && line.Breakable)
                {
                    throw new BreakLineException(line, pt);
                }
            }

            base.MoveTo(pt);
            foreach (ChartItem item in m_Objects)
            {
                item.MoveTo(pt);
            }
		}	
		public override bool IsValidSite( Point pt )
		{
			// The point is valid only if the base check and every selected item accept it. Once
			// one fails, && stops calling the remaining items.
			bool result = base.IsValidSite (pt);

            foreach (ChartItem item in m_Objects)
            {
                result = result && item.IsValidSite(pt);
            }
            return result;
		}
		public void EndMove()
		{
			base.EndMove();
            foreach (ChartItem item in m_Objects)
            {
                item.EndMove();
            }
		}

		#endregion

		#region ICanSize Members
        public ChartItem this[int index]
        {
            get { return (ChartItem)m_Objects[index]; }
        }

        /// <summary>
        /// The setter is ignored, because the rectangle is defined only by Begin and End.
        /// </summary>
        public override Point Location
		{
			set
			{}
			get
			{
				// The begin point can be lower or righter that the end point.
				// We should choose min values of coordinates
				return new Point( Math.Min(m_Begin.X, m_End.X), Math.Min(m_Begin.Y, m_End.Y) );
			}	
		}
        public override Size Size
        {
			set
			{}
			get
			{
				// For Begin (100,80) and End (40,120), Location is (40,80) and Size is (60,40),
				// whichever corner the drag started from.
				return new Size( Math.Abs( m_End.X - m_Begin.X ), Math.Abs( m_End.Y - m_Begin.Y ) );
			}
        }
        
        public int Count
        {
            get {return m_Objects.Count;}
        }

		#endregion

        #region Events
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised by Clear, AddObect and RemoveObject. Select and Align do not call it.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Masada

        //--- Drawable ------------------------------

		protected override void Paint( Graphics g )
		{
			g.FillRectangle( Brush, this.Bounds );
            g.DrawRectangle(Pen, this.Bounds);
		}

		#endregion

	}
}
