/*
 * ImplBlock is the implementation block: a filled rectangle with a dark blue header strip, the
 * XPDL id and name drawn as text in two areas, and a performer area at the bottom. It starts at
 * 120 by 80 and takes a new size only when IsValidResize accepts it. SubstituteData returns the
 * activeToolName field.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lanvafen.FlowChart.Workflow
{
    public class ImplBlock : BlockType
    {
        /// <summary>
        /// Height in pixels of the dark blue strip painted across the top of the block.
        /// </summary>
        const int HeaderHeight = 7;
        static readonly Size minimalSize = new Size(120, 80);

        Size m_Size;
        string activeToolName = string.Empty;

        public ImplBlock(Block parent)
            : base(parent, BlockKind.Implementation)
        {
            m_Size = minimalSize;
            AddChangeActions();
        }

        static void DrawParallelogram(Graphics g, Brush b, Pen p, Rectangle r)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                Point[] points = new Point[4];
                // The corners form a parallelogram whose top edge starts 10 pixels in from the
                // left and whose bottom edge ends 10 pixels in from the right.
                points[0] = new Point(r.Left + 10, r.Top);
                points[1] = new Point(r.Right, r.Top);
                points[2] = new Point(r.Right - 10, r.Bottom);
                points[3] = new Point(r.Left, r.Bottom);
                path.AddPolygon(points);
                g.FillPath(b, path);
                g.DrawPath(p, path);
            }
        }

        static void DrawBack(Graphics g, Brush b, Pen p, Rectangle r)
        {
            g.FillRectangle(b, r);
            g.FillRectangle(Brushes.DarkBlue, r.X, r.Y, r.Width, HeaderHeight);
            // The outline is drawn last so the header fill does not cover its top edge.
            g.DrawRectangle(p, r);
        }
        public override void Draw(Graphics g, Rectangle r)
        {
            DrawBack(g, Parent.Brush, Parent.Pen, r);

            Rectangle rc1, rc2;
            CalcRects(g, r, out rc1, out rc2);

            // Выполнение/Реализация
            Rectangle rectPerformer = GetPerformerRect(g, r);
            // The name area is shortened by the performer area's height so the name text stops
            // above the performer drawing.
            rc2.Height -= rectPerformer.Height;

            string displayText = Core.Geometry.CreateDisplayText(
                XPDLId, g, Parent.XPDLFont, rc1.Size
                );
            g.DrawString(displayText, Parent.XPDLFont, Brushes.Black, rc1);

            displayText = Core.Geometry.CreateDisplayText(
                Name, g, Parent.NameFont, rc2.Size
                );
            g.DrawString(displayText, Parent.NameFont, Brushes.Black, rc2);

            DrawPerformer(g, rectPerformer);

        }

        #region Size
        public override Size Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                // A size that IsValidResize rejects is dropped, and the current size remains.
                if (IsValidResize(value))
                    m_Size = value;
            }
        }
        public override Size MinSize
        {
            get
            {
                return minimalSize;
            }
        }
        #endregion

        #region SubstituteData
        public override string SubstituteData
        {
            get
            {
                return activeToolName;
            }
        }

        protected override void ReadData()
        {
        }
        #endregion
    }
}
