/*
 * Feeds a Line's text Tag with the line's text, an anchor just above the middle of its curve and
 * its visibility. It also stores a user offset whose change marks the line as changed.
 */
using System;
using System.Drawing;
using Lanvafen.FlowChart;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart
{
    public sealed class TextTagSource : ITagSource
    {

        public TextTagSource(Line line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }
            m_Line = line;
        }

        string ITagSource.GetText()
        {
            return m_Line.Text;
        }

        public Point GetLocation()
        {
            // Anchor is the curve point Curve.PointAt gives for half the curve's Length, raised 5
            // units; a point at (120, 80) gives (120, 75).
            Point pt = m_Line.Curve.PointAt(m_Line.Curve.Length / 2);
            pt.Y -= 5;
            return pt;
        }

        public Point Offset
        {
            get
            {
                return m_TextTagOffset;
            }
            set
            {
                m_TextTagOffset = value;
                m_Line.IsChanged = true;
            }
        }
        public bool Visible()
        {
            return m_Line.Visible;
        }

        private Line m_Line;
        private Point m_TextTagOffset;
    }
}
