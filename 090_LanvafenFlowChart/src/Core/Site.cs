/*
 * A connection point on a box where lines attach, drawn as a small red square centred on Position.
 * Adding or removing a line first updates the site's own line list and listener set. It then tells
 * the owning SiteCollection, whose join rule may move other lines or disable the site. Position
 * changes are bracketed by BeginChange and EndChange, which are passed on to every attached line,
 * and each listener receives PositionChanged. The square's size is shared by all sites and
 * computed from screen DPI the first time a site is placed on a page.
 */
namespace Lanvafen.FlowChart.Core
{
	using System;
	using System.Drawing;
    using System.Drawing.Drawing2D;

	public class Site : Widget
	{
        #region Fields
		
		/// <summary>
		/// Shared by every site. It stays Size.Empty until SiteSize first runs, and after that the
		/// computed value is reused.
		/// </summary>
		private static Size m_DefaultSize;
		
		private Point m_Position;
		private Size m_Size;
        private SiteCollection m_Group;
		private System.Collections.IList m_Lines;

        private SiteVisibilityMode m_VisibilityMode;

        #endregion

		public Site( IDecorateable decorated, SiteCollection group ) : base( decorated )
		{
			m_Group = group;
			m_Lines = new System.Collections.ArrayList();
								
			m_Size = m_DefaultSize;
			
			Pen = new Pen( Brushes.Red, 2 );
            Pen.Alignment = PenAlignment.Inset;
			Brush = new SolidBrush( Color.FromArgb( 100, Color.Red ) );

            m_VisibilityMode = SiteVisibilityMode.Popup;
		}

		#region Methods

		/// <summary>
		/// These change only the line list and listener set, and skip the group notification that
		/// Add and Remove send.
		/// </summary>
		public void InternalAdd( Line line )
		{
			m_Lines.Add( line );
			AddListener( line );
		}

		public void InternalRemove( Line line )
		{
			m_Lines.Remove( line );
			RemoveListener( line );
		}

		/// <summary>
		/// The group is told after the line is already in the list, so NotifyAdd sees it there.
		/// Listeners then get PositionChanged.
		/// </summary>
		public virtual void Add( Line line )
		{
			InternalAdd( line );

			if( m_Group != null )
			{
                m_Group.NotifyAdd(this,line);
			}

			PositionChanged();
		}
		public virtual void Remove( Line line )
		{
			InternalRemove( line );
	
			if( m_Group != null )
			{
                m_Group.NotifyRemove(this,line);
			}
		}

        /// <summary>
        /// Passing the change bracket on to attached lines makes them change together with the
        /// site.
        /// </summary>
        public override void BeginChange()
        {
            base.BeginChange();
            foreach (Line line in m_Lines)
            {
                line.BeginChange();
            }
        }
        public override void EndChange()
        {
            base.EndChange();
            foreach (Line line in m_Lines)
            {
                line.EndChange();
            }
        }
		public bool Contains( Line line )
		{
			return m_Lines.Contains( line );
		}

		public override void Delete()
		{
			// The loop ends only once each Line.Delete takes its line off this site. base.Delete
			// runs only after the list is empty.
			while( m_Lines.Count > 0 )
			{
				( (Line)m_Lines[0] ).Delete();
			}

			base.Delete();
		}
		
		#endregion

		#region Properities

		public override Point Location
		{
			set
			{
				Size sz = Size;
				// The position is the site's centre, as for handles. The getter subtracts the same
				// offsets, so setting and then reading Location gives the same value.
				Position = new Point( value.X + sz.Width / 2, value.Y + sz.Height / 2 );
			}
			get
			{
				Size sz = Size;
				Point p = Position;

				return new Point( p.X - sz.Width / 2, p.Y - sz.Height / 2 );
			}
		}
		
		public override Size Size
		{
			set{ m_Size = value; }
			get{ return m_Size; }
		}

		public virtual Point Position
		{
			set
			{
                BeginChange();
				m_Position = value;
				PositionChanged();
                EndChange();
			}
			get{ return m_Position; }
		}

		public bool IsEmpty 
		{
			get{ return LinesCount == 0; }
		}

		public int LinesCount 
		{
			get{ return m_Lines.Count; }
		}

		public Box Box 
		{
			// Requires a group; for a site built with a null group, this throws
			// NullReferenceException.
			get{ return m_Group.Box; }
		}

		public SiteCollection Group 
		{
			get{ return m_Group; }
		}

		public Line this[ int index ]
		{
			get
			{
				if( index < 0 || index >= m_Lines.Count )
				{
					throw new IndexOutOfRangeException( "Индекс вне диаапзона" );
				}
				return (Line)m_Lines[ index ];
			}
		}

        public SiteVisibilityMode VisibilityMode
        {
            get { return m_VisibilityMode; }
            set
            {
                if(m_VisibilityMode == value)
                {
                    return;
                }
                m_VisibilityMode = value;
            }
        }

        public override bool Visible
        {
            get
            {
                // Always and Never override the widget's own visibility, while Popup defers to it.
                switch (m_VisibilityMode)
                {
                    case SiteVisibilityMode.Always:
                        return true;
                    case SiteVisibilityMode.Never:
                        return false;
                    case SiteVisibilityMode.Popup:
                        return base.Visible;
                    default:
                        throw new ArgumentException(m_VisibilityMode + " неизвестный тип отображения сайта");
                }
            }
        }
        #endregion

        #region Tools

        protected void AddListener( ISiteListener sl )
		{
			base.AddListener( sl );
			PositionChanged();
		}
		protected void RemoveListener(ISiteListener sl)
		{
			base.RemoveListener(sl);
		}
		#endregion

		#region Masada

		#region Drawing

		protected override void Paint( Graphics g )
		{
			Rectangle rc = Bounds;
			g.FillRectangle( Brush, rc );

            // The constructor creates the pen 2 wide. This sets the same pen object to width 1
            // before drawing the outline.
            Pen.Width = 1;
			g.DrawRectangle( Pen, rc );
		}

        protected override void OnPageChanged()
        {
            base.OnPageChanged ();

            // Every site placed on a page takes the shared DPI-based size.
            if (Page != null)
                m_Size = SiteSize( Page );
        }

		#endregion

        #region Notification
		
		private void PositionChanged()
		{
			foreach( ISiteListener sl in Listeners )
			{
				sl.PositionChanged( this );
			}
		}
		#endregion
		
		#region Tools

		private static Size SiteSize( Page page )
		{
			if( m_DefaultSize == Size.Empty )
			{
				using( Graphics g = Graphics.FromHwnd( page.Handle ) )
				{
					// Each side is one eighth of an inch, for example 12 by 12 pixels at 96 DPI.
					m_DefaultSize = new Size( 
						(int)Math.Round( g.DpiX / 8 ),
						(int)Math.Round( g.DpiY / 8 ) );
				}
			}
			return m_DefaultSize;
		}
		#endregion

		#endregion

	}
}
