/*
 * Carries a drawing surface and a bounding rectangle to custom paint handlers; both are fixed at
 * construction and exposed read-only.
 */
using System;
using System.Drawing;

namespace Lanvafen.FlowChart
{
	public class CustomPaintEventArgs : EventArgs
	{
        private Graphics m_Graphics;
        private Rectangle m_Bounds;

        public CustomPaintEventArgs(Graphics g, Rectangle bounds)
        {
            // A null surface is rejected here, so handlers can draw without checking it.
            if (g == null )
            {
                throw new ArgumentNullException("g");
            }

            m_Graphics = g;
            m_Bounds = bounds;
        }

        public Graphics Graphics
		{
            get
            {
                return m_Graphics;
            }
        }

        public Rectangle Bounds
        {
            get
            {
                return m_Bounds;
            }
        }
	}
}
