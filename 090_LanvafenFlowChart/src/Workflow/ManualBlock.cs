/*
 * ManualBlock is the manual activity block: a plain filled and outlined rectangle holding the XPDL
 * id, the name and a performer area. The layout matches the implementation block but has no header
 * strip. It starts at its 120 by 80 minimum and accepts only sizes that IsValidResize allows.
 */
using System.Drawing;

namespace Lanvafen.FlowChart.Workflow
{
    public class ManualBlock : BlockType
    {
        static readonly Size minimalSize = new Size(120, 80);

        Size m_Size;

        public ManualBlock(Block parent)
            : base(parent, BlockKind.Manual)
        {
            m_Size = minimalSize;
            AddChangeActions();
        }

        static void DrawBack(Graphics g, Brush b, Pen p, Rectangle r)
        {
            g.FillRectangle(b, r);
            g.DrawRectangle(p, r);
        }
        public override void Draw(Graphics g, Rectangle r)
        {
            DrawBack(g, Parent.Brush, Parent.Pen, r);

            Rectangle rc1, rc2;
            CalcRects(g, r, out rc1, out rc2);

            // Выполнение/Реализация
            Rectangle rectPerformer = GetPerformerRect(g, r);
            // Without this, the name area would run into the performer area drawn at the end.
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
                // A rejected size is dropped silently, and the old size stays.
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
    }
}
