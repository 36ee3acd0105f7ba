/*
 * Prints a chart page through a chosen strategy: either tiled at full scale over as many sheets as
 * needed, or shrunk to fit one sheet, each wrapped with the page-title decoration. The document
 * asks the strategy for the sheet count on the first sheet, then calls DrawPage once per sheet
 * with a 1-based index, clipped to the margin bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Lanvafen.FlowChart.Core
{
	public class PagePrintDocument : PrintDocument
	{
		private Page m_Page;
		private int m_CurrentPageIndex;
        private int m_PageCount;
		private bool m_InsetDiagram;
		private PrintStrategy m_PrintStrategy;
		
		public PagePrintDocument(Page page)
		{
			m_Page = page;
			// Setting the property here builds the strategy, so one exists before printing starts.
			this.InsetDiagram = false;
			
		}
		public int	PageCount
		{
			get
			{
				return m_PageCount;
			}
		}
		protected override void OnBeginPrint(PrintEventArgs	e)
		{
			base.OnBeginPrint(e);
			m_CurrentPageIndex = 0;
		}
		protected override void OnEndPrint(PrintEventArgs e)
		{
			base.OnEndPrint (e);
		}
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			// The count is computed only on the first sheet, using that sheet's graphics and
			// margins.
			if (m_CurrentPageIndex == 0)
			{
				m_PageCount = m_PrintStrategy.GetPagesCount(e.Graphics, e.MarginBounds);
			}
			
			// The index is 1-based: with 4 pages, the calls draw sheets 1 to 4, and the fourth
			// sets HasMorePages to false. With a count of 0, nothing is drawn.
			m_CurrentPageIndex++;
			
			if (m_CurrentPageIndex <= m_PageCount)
			{
				e.Graphics.SetClip(e.MarginBounds);
				m_PrintStrategy.DrawPage(e.Graphics, e.MarginBounds, m_CurrentPageIndex);
			}
			
			e.HasMorePages = m_CurrentPageIndex < m_PageCount;
		}
		
		public bool InsetDiagram
		{
			get
			{
				return m_InsetDiagram;
			}
			set
			{
				m_InsetDiagram = value;
				if (m_InsetDiagram)
				{
					m_PrintStrategy	= new DecoratedStrategy(new InsetStrategy(m_Page), m_Page.Text);
				}
				else
				{
					m_PrintStrategy	= new DecoratedStrategy(new NormalStrategy(m_Page), m_Page.Text);
				}
			}
		}
	}
	
	class NormalStrategy : PrintStrategy
	{
		private Page m_Page;
		public NormalStrategy(Page page)
		{
			m_Page = page;
		}
		int PrintStrategy.GetPagesCount(Graphics g, System.Drawing.Rectangle pageBounds)
		{
			// A 1000x700 diagram on 400x500 margins needs 3 columns by 2 rows, so 6 sheets.
			Size pagesPerDiagram = GetPagesPerDiagram(pageBounds);
			return pagesPerDiagram.Height * pagesPerDiagram.Width;
		}
		void	PrintStrategy.DrawPage(Graphics	g, Rectangle r, int pageIndex)
		{
			Rectangle clipRect = GetPgRect(r, pageIndex);
			
			using (Matrix transform = new Matrix())
			{
				// Moves the tile's top-left onto the margin's top-left, so each sheet shows its
				// own part of the diagram.
				int dx = r.X - clipRect.X;
				int dy = r.Y - clipRect.Y;
				transform.Translate(dx, dy);
				g.Transform = transform;
				
				m_Page.Draw(new DrawEventArgs(g, clipRect, false, false));
			}
		}
		private Rectangle GetPgRect(Rectangle pageBounds, int pageIndex)
		{
			Point pgPosition = this.GetPagePosition(pageBounds, pageIndex);
			int pgLeft = pageBounds.Width * pgPosition.X;
			int pgTop = pageBounds.Height * pgPosition.Y;
			
			Rectangle pgRect = new Rectangle(	pgLeft, pgTop,
												pageBounds.Width, pageBounds.Height);

			return pgRect;
		}
		private Size GetPagesPerDiagram(Rectangle pageBounds)
		{
			Size diagSize = m_Page.DiagramBounds.Size;
			
			int cols = (int)Math.Ceiling((double)diagSize.Width/pageBounds.Width);
			int rows = (int)Math.Ceiling((double)diagSize.Height/pageBounds.Height);
			
			return new Size(cols, rows);
		}
		/// <summary>
		/// Turns a 1-based index into a row-major (col,row): with 3 columns, index 3 gives (2,0)
		/// and index 4 gives (0,1).
		/// </summary>
		private Point GetPagePosition(Rectangle pageBounds, int pageIndex)
		{
			Size diagPageSize = GetPagesPerDiagram(pageBounds);
			
			int rem = pageIndex % diagPageSize.Width > 0 ? 1 : 0;
			int row = pageIndex/diagPageSize.Width - 1 + rem;
			int col = pageIndex - row * diagPageSize.Width - 1;
			
			return new Point(col, row);
		}
	}
	
	class InsetStrategy : PrintStrategy
	{
		private Page m_Page;
		public InsetStrategy(Page page)
		{
			m_Page = page;
		}
		int PrintStrategy.GetPagesCount(Graphics g, System.Drawing.Rectangle pageBounds)
		{
			return 1;
		}
		void PrintStrategy.DrawPage(Graphics	g, Rectangle r, int pageIndex)
		{
			Rectangle clipRect = m_Page.DiagramBounds;
			
			using (Matrix transform = new Matrix())
			{
				int dx = r.X;
				int dy = r.Y;
				transform.Translate(dx, dy);
				float scale = GetPgScale(r);
				// Matrix.Scale prepends by default, so the diagram is scaled first and then offset
				// by the unscaled margin position.
				transform.Scale(scale, scale);
				g.Transform = transform;
				
				m_Page.Draw(new DrawEventArgs(g, clipRect, false, false));
			}
		}
        /// <summary>
        /// The smaller ratio keeps the whole diagram on the sheet: 600x800 margins with a 1200x1000
        /// diagram give min(0.5, 0.8) = 0.5.
        /// </summary>
        private float GetPgScale(Rectangle pageBounds)
		{
			Size diagSize = m_Page.DiagramBounds.Size;
			
			float scale1 = (float)pageBounds.Width/(float)diagSize.Width;
			float scale2 = (float)pageBounds.Height/(float)diagSize.Height;
			
			return Math.Min(scale1, scale2);
		}
	}
}
