/*
 * Wraps another print strategy so each printed page gets a header at the top, a footer at the
 * bottom and the wrapped strategy's output in the band between them. Page counting asks the inner
 * strategy for its count using the reduced body rectangle, then stores the result for the footer
 * to use when it measures and draws. DrawPage paints the header, then the body, then the footer,
 * and sets the clip region for each part before drawing it.
 */
namespace Lanvafen.FlowChart.Core
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	internal class DecoratedStrategy : PrintStrategy
	{
		private PrintStrategy m_Strategy;
		/// <summary>
		/// Total page count from the last GetPagesCount call. It is zero until that call, and it is
		/// passed to the footer for sizing and drawing.
		/// </summary>
		private int m_PagesCount;
		private Header header;
		private Footer footer;

		public DecoratedStrategy(PrintStrategy strategy, string procName)
		{
			if (strategy == null)
			{
				throw new ArgumentNullException("strategy");
			}

			if (procName == null)
			{
				throw new ArgumentNullException("procName");
			}

			m_Strategy = strategy;
            header = new Header(procName);
            footer = new Footer();
		}

		#region PrintStrategy Members

		public int GetPagesCount(Graphics g, Rectangle pageBounds)
		{
			m_PagesCount = m_Strategy.GetPagesCount(g, GetBodyRect(g, pageBounds));
			return m_PagesCount;
		}

		public void DrawPage(Graphics g, Rectangle r, int pageIndex)
		{
			DrawHeader(g, r, pageIndex);
			DrawBody(g, r, pageIndex);
			DrawFooter(g, r, pageIndex);
		}

		private void DrawBody(Graphics g, Rectangle r, int pageIndex)
		{
			Rectangle bodyRect = GetBodyRect(g, r);
			g.SetClip(bodyRect);

			// The inner strategy may change the transform, so the saved matrix is put back in the
			// finally block even if drawing throws.
			Matrix matrix = g.Transform;
			try
			{
				m_Strategy.DrawPage(g, bodyRect, pageIndex);
			}
			finally
			{
				g.Transform = matrix;
				matrix.Dispose();
			}
		}
		
		private void DrawFooter(Graphics g, Rectangle r, int pageIndex)
		{
			Rectangle footerRect = r;
			footerRect.Size = footer.GetSize(g, r.Width, pageIndex, m_PagesCount);
			// The footer is capped at a fifth of the page height. On a page 1000 pixels high, a
			// footer measured at 250 is cut to 200 and placed from 800 down to the bottom edge.
			if (footerRect.Height > r.Height / 5)
			{
				footerRect.Height = r.Height / 5;
			}
			footerRect.Location = new Point(r.Location.X, r.Bottom - footerRect.Size.Height);
			g.SetClip(footerRect);
			footer.Draw(g, footerRect, pageIndex, m_PagesCount);
		}

		private void DrawHeader(Graphics g, Rectangle r, int pageIndex)
		{
			Rectangle headerRect = r;
			headerRect.Size = header.GetSize(g, r.Width, pageIndex);
			if (headerRect.Height > r.Height /5)
			{
				headerRect.Height = r.Height / 5;
			}
			g.SetClip(headerRect);
			header.Draw(g, headerRect, pageIndex);
		}

		private Rectangle GetBodyRect(Graphics g, Rectangle r)
		{
			// Both heights are measured at page index 0, so the body band has the same size on
			// every page.
			int headerHeight = header.GetSize(g, r.Width, 0).Height;
			int footerHeight = footer.GetSize(g, r.Width, 0, m_PagesCount).Height;

			Rectangle br = r;
			br.Location = new Point(r.Location.X, r.Location.Y + headerHeight);
			br.Size = new Size(r.Width, r.Height - headerHeight - footerHeight);

			return br;
		}
		#endregion

	}
}
