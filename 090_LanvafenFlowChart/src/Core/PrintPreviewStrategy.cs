/*
 * Text blocks placed above and below a printed sheet: Header centres a fixed title, and Footer
 * right-aligns the page number out of the total. Each reports a full-width size with room for its
 * text, so the caller can set that space aside before drawing.
 */
using System;
using System.Drawing;

namespace Lanvafen.FlowChart.Core
{
	class Header
	{
		private string m_Text;
		private StringFormat m_StringFormat;
		private Font m_Font;
		public Header(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException("text");
			}
			m_Text = text;
			m_StringFormat = new StringFormat();
			m_StringFormat.Alignment = StringAlignment.Center;
			m_StringFormat.LineAlignment = StringAlignment.Center;
			m_Font = new Font("Arial", 10);
		}
		public Size GetSize(Graphics g, int pageWidth, int pageIndex)
		{
			float textHeight = g.MeasureString(m_Text,
				m_Font,
				pageWidth,
				m_StringFormat).Height;
			// Adds half the text height as padding, so 14 pixels of text reserves 21.
			float offsetHeight = textHeight/2;
			return new Size(pageWidth, (int)(textHeight + offsetHeight));
		}
		public void Draw(Graphics g, Rectangle clipRect, int pageIndex)
		{
			g.DrawString(m_Text, m_Font, Brushes.Black, clipRect, m_StringFormat);
		}
	}
	
	class Footer
	{
		const string template = "Страница {0} из {1}";
		
		private StringFormat m_StringFormat;
		private Font m_Font;
		
		public Footer()
		{
			m_StringFormat = new StringFormat();
			m_StringFormat.Alignment = StringAlignment.Far;
			m_StringFormat.LineAlignment = StringAlignment.Center;
			m_Font = new Font("Arial", 10);
		}
		public Size GetSize(Graphics g, int pageWidth, int pageIndex, int pageCount)
		{
			// The text is built on each call because it depends on the page number and count.
			string text = string.Format(template, pageIndex, pageCount);
			float textHeight = g.MeasureString(text,
				m_Font,
				pageWidth,
				m_StringFormat).Height;
			float offsetHeight = textHeight/2;
			return new Size(pageWidth, (int)(textHeight + offsetHeight));
		}
		public void Draw(Graphics g, Rectangle clipRect, int pageIndex, int pageCount)
		{
			string text = string.Format(template, pageIndex, pageCount);
			g.DrawString(text, m_Font, Brushes.Black, clipRect, m_StringFormat);
		}
	}
}
