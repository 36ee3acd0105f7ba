/*
 * EndBlock draws the finish node as a fixed 30 by 30 ring, a white circle with a black outline
 * around a black disc, and it exposes no output sites.
 */
using System.Drawing;

namespace Lanvafen.FlowChart.Workflow
{
    public class EndBlock : BlockType
    {
        static readonly Size minimalSize = new Size(30, 30);

        /// <summary>
        /// The kind passed to the base is End.
        /// </summary>
        public EndBlock(Block parent)
            : base(parent, BlockKind.End)
        {
        }

        public override void Draw(Graphics g, Rectangle r)
        {
            Rectangle inner = r;
            // Shrinks the disc by 4 pixels on each side, so a 30 by 30 block gets a 22 by 22 inner
            // disc.
            inner.Inflate(-4, -4);

            g.FillEllipse(Brushes.White, r);
            g.DrawEllipse(Pens.Black, r);

            g.FillEllipse(Brushes.Black, inner);
        }

        #region Size
        public override Size Size
        {
            get
            {
                return minimalSize;
            }
            // Ignored, so the end block keeps its fixed size.
            set
            {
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

        public override System.Collections.IList GetOutputSites(Core.SiteCollection list)
        {
            return new Lanvafen.FlowChart.Core.Site[0];
        }
    }
}
