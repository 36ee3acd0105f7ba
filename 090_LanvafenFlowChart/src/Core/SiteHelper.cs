/*
 * Places a list of sites along two edges of a rectangle, spacing the sites on each edge evenly.
 */
namespace Lanvafen.FlowChart.Core
{
	using System;
	using System.Drawing;
    using System.Collections;
    
	public class SiteHelper
	{
		private SiteHelper()
		{
		}
		/// <summary>
		/// Output sites go up the right edge and then along the bottom; input sites go up the left
		/// edge and then along the top. Every item must be a Site with a group.
		/// </summary>
		public static void Layout( IList objects, Rectangle bounds )
		{
			if( objects.Count == 0 )
			{
				return;
			}
			
			Point[] p0 = new Point[2];
			Point[] p1 = new Point[2];
			
			Rectangle innerBox = bounds;

			if( ((Site)objects[0]).Group.IsOutput )
			{
				p0[ 0 ] = new Point( innerBox.Right, innerBox.Bottom );
				p1[ 0 ] = new Point( innerBox.Right, innerBox.Top );
			
				p0[ 1 ] = new Point( innerBox.Left, innerBox.Bottom );
				p1[ 1 ] = new Point( innerBox.Right, innerBox.Bottom );
			}
			else
			{
				p0[ 0 ] = new Point( innerBox.Left, innerBox.Bottom );
				p1[ 0 ] = new Point( innerBox.Left, innerBox.Top );
		
				p0[ 1 ] = new Point( innerBox.Left, innerBox.Top );
				p1[ 1 ] = new Point( innerBox.Right, innerBox.Top );
			}
			// The first edge gets count/2 sites. For 5 sites pc is 1, giving indices 0–1 and 2–4;
			// for 1 site pc is −1, so the first run is empty.
			int pc = ( objects.Count ) / 2 - 1;
			
			DistribSites( p0[ 0 ], p1[ 0 ], objects, 0, pc );
			DistribSites( p0[ 1 ], p1[ 1 ], objects, pc + 1, objects.Count - 1 );
		}
		
		public static void DistribSites ( Point p0, Point p1, IList objects, int first, int last )
		{
			if( last < first )
			{
				return;
			}
			// The segment is split into equal slots by integer division, and each site is centred
			// on its slot. For example, 2 sites from y 100 to 0 get the slots 100–50 and 50–0.
			int dx = (p1.X - p0.X) / (last - first + 1);
			int dy = (p1.Y - p0.Y) / (last - first + 1);
			
			for( int i = first; i <= last; ++i )
			{
				int x = p0.X + dx * ( i - first );
				int y = p0.Y + dy * ( i - first );
			
				((Site)objects[i]).Position = Geometry.Center( x, y, x + dx, y + dy );
			}
		}
	}
}
