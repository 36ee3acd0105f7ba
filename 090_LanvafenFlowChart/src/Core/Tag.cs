/*
 * A text label drawn for a line, taking its text, visibility and base location from an ITagSource.
 * Dragging changes the stored offset from that base location: reading Location adds the offset,
 * and setting Location stores the difference back. Size is measured on each paint, so it stays
 * empty until the tag is first drawn.
 */
namespace Lanvafen.FlowChart.Core
{
	using System.Drawing;

	public class Tag : Handle
	{
		private ITagSource tagable;
		private Line owner;
		private Size size;
		private StringFormat format;
		/// <summary>
		/// Shared by every tag.
		/// </summary>
		private static readonly Font tagFont = new Font( "Arial", 8 );
		private static readonly StringFormat tagFormat = new StringFormat { Alignment = StringAlignment.Center };
		
		public Tag( ITagSource tagable, Line owner ) : base ( owner )
		{
			this.tagable = tagable;
			this.owner = owner;
			size = Size.Empty;
			
			Brush = Brushes.Transparent;
			Pen = Pens.Black;
			Font = tagFont;
			
			format = tagFormat;

			Show();
		}

		#region Masada

		#region Drawing

		protected override void Paint( Graphics g )
		{
			if( tagable.Visible() )
			{
				string text = tagable.GetText();
				
				size = g.MeasureString( text, Font ).ToSize();
				
				Point location = Location;
				g.DrawString( 
					text, Font, Brushes.Black, location.X, location.Y );
			}
		}

		public override void BeginMove( Point pt)
		{
			base.BeginMove (pt);

            // Dragging a tag selects its line alone.
            owner.Page.Selection.SetObject(owner);
		}

		#endregion

		#region Tools

		#region IWidgetElement Members
        
		#endregion

		#region Properties

		#region IWidgetElement Members

		public override Point Location
		{
			get
			{
				if( tagable == null )
				{
					return Point.Empty;
				}
				Point p = tagable.GetLocation();
				Point o = tagable.Offset;
				// For a source location of (50,20) and an offset of (5,-8), the tag is drawn at
				// (55,12).
				p.Offset( o.X, tagable.Offset.Y );
				return p;
			}
			set
			{
				Point p = tagable.GetLocation();
				tagable.Offset = new Point( 
					value.X - p.X, value.Y - p.Y );
			}
		}
		public override Size Size 
		{
			get{ return size; }
		}
		public override Point Center
		{
			get{ return Point.Empty; }
			set{}
		}

		public override bool Enable
		{
			get 
			{
				// The tag is disabled when the source hides it, the line is disabled, or the page
				// turns tags off.
				return tagable.Visible() &&
					owner.Enable &&
					owner.Page.ShowTags;
			}
		}

        public override bool Visible
        {
            get
            {
                return tagable.Visible();
            }
            set
            {
            }
        }
		#endregion

		public override bool IsHandle
		{
			// Reports false even though the class derives from Handle.
			get{ return false; }
		}
				
		#endregion

		#endregion

		#endregion
	}
}
