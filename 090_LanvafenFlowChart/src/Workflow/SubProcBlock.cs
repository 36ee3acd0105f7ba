/*
 * SubProcBlock is the subprocess block: a rounded rectangle with 20 by 20 corners that holds the
 * XPDL id and the name as two text areas. It has no performer area, so the name area keeps the
 * full height that CalcRects gives it. It starts at 120 by 80, accepts only sizes that
 * IsValidResize allows, and SubstituteData returns the subProcName field.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Workflow
{
    public class SubProcBlock : BlockType
    {
        static readonly Size minimalSize = new Size(120, 80);

        Size m_Size;
        string subProcName = string.Empty;

        public SubProcBlock(Block parent)
            : base(parent, BlockKind.SubProc)
        {
            m_Size = minimalSize;
            AddChangeActions();
        }

        static void DrawBack(Graphics g, Brush b, Pen p, Rectangle r)
        {
            GraphicsHelper.DrawRoundRect(g, r, b, p, new Size(20, 20));
        }
        public override void Draw(Graphics g, Rectangle r)
        {
            DrawBack(g, Parent.Brush, Parent.Pen, r);

            Rectangle rc1, rc2;
            CalcRects(g, r, out rc1, out rc2);

            string displayText = Core.Geometry.CreateDisplayText(
                 XPDLId, g, Parent.XPDLFont, rc1.Size
                 );
            g.DrawString(displayText, Parent.XPDLFont, Brushes.Black, rc1);

            displayText = Core.Geometry.CreateDisplayText(
                Name, g, Parent.NameFont, rc2.Size
                );
            g.DrawString(displayText, Parent.NameFont, Brushes.Black, rc2);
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
                return subProcName;
            }
        }

        protected override void ReadData()
        {
        }
        #endregion
    }
}
