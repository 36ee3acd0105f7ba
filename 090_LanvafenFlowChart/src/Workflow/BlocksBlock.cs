/*
 * Block shape drawn as a stacked card of at least 120x80, with an identifier line on top and the
 * caption below, placed in the rectangles from CalcRects. Its size changes only when IsValidResize
 * accepts the new value. Its substitute caption comes from a child identifier field that starts
 * empty.
 */
using System.Drawing;
using Lanvafen.FlowChart.Core;


namespace Lanvafen.FlowChart.Workflow
{
	public class BlocksBlock : BlockType
	{
		#region data members

		private static readonly Size minimalSize = new Size(120, 80);
		
		private Size size;

        private string childBlockXPDLId = string.Empty;

		#endregion

		public BlocksBlock(Block parent): base(parent, BlockKind.Block)
		{
			AddChangeActions();
			// Set again here because BlockType's constructor already assigned Size through the
			// override, and that assignment keeps the value only if IsValidResize allows it.
			size = minimalSize;
		}

		#region rendering

		private static void DrawBack(Graphics g, Brush b, Pen p, Rectangle r)
		{
			using(System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
			{
				// For r = (0,0,120,80) the polygon runs
				// (5,75),(115,75),(115,5),(120,5),(120,80),(5,80): a 5-pixel band along the right
				// and bottom edges, drawn as a card behind the front one.
				Point[] pts = new Point[6];
				pts[0] = new Point(r.Left + 5, r.Bottom - 5);
				pts[1] = new Point(r.Right - 5,	r.Bottom - 5);
				pts[2] = new Point(r.Right - 5,	r.Top + 5);
				pts[3] = new Point(r.Right, 	r.Top + 5);
				pts[4] = new Point(r.Right, 	r.Bottom );
				pts[5] = new Point(r.Left + 5,	r.Bottom );
				path.AddPolygon(pts);

				g.FillPath(b, path);
				g.DrawPath(p, path);
			}
			{
				// The front rectangle is 5 pixels smaller in each dimension, (0,0,115,75) for the
				// same r, which leaves the band visible.
				Rectangle rBack = new Rectangle(r.Location, new Size(r.Size.Width - 5, r.Size.Height - 5));
				g.FillRectangle(b, rBack);
				g.DrawRectangle(p, rBack);
			}
		}

		public override void Draw(Graphics g, Rectangle r)
		{
			DrawBack(g, Parent.Brush, Parent.Pen, r);
					
			Rectangle xpdlRect, nameRect;
			CalcRects(g, r, out xpdlRect, out nameRect);

			// XPDLId
            string xpdlStr = Geometry.CreateDisplayText(XPDLId, g, Parent.XPDLFont, xpdlRect.Size);
            g.DrawString(xpdlStr, Parent.XPDLFont, Brushes.Black, xpdlRect);

			// Name
            string name = Geometry.CreateDisplayText( Name , g , Parent.NameFont , nameRect.Size );
            g.DrawString(name, Parent.NameFont, Brushes.Black, nameRect);
		}

		#endregion
		
		#region Size

		public override Size Size
		{
			get{return size;}
			set
			{
				// A rejected size is silently ignored, and the current size stays.
				if(IsValidResize(value))
				{
					size = value;
				}
			}
		}

		public override Size MinSize
		{
			get{return minimalSize;}
		}

	
		#endregion
	
		public override string SubstituteData
		{
            get { return childBlockXPDLId; }
		}
	}
}
