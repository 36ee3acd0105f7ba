using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Core
{
	/// <summary>
	/// Полезные функции для работы с графикой
	/// </summary>
	public class GraphicsHelper
	{
		private GraphicsHelper()
		{
		}
		/// <summary>
		/// Отирсовка строки
		/// </summary>
		/// <param name="g"></param>
		/// <param name="text"></param>
		/// <param name="font"></param>
		/// <param name="brush"></param>
		/// <param name="rect"></param>
		public static void DrawText(Graphics g, string text, 
			Font font, Brush brush, Rectangle rect)
		{
			if (text == null || text.Length == 0)
				return;
			// создаем отображаемый в боксе текст
			string resStr = Geometry.CreateDisplayText(text, g, font, rect.Size);
			using (StringFormat format = new StringFormat())
			{
			// устанавливаем выравнивание вдоль и поперек строки
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			//  отрисовываем текст в боксе
			g.DrawString(resStr, font, brush, rect, format);
			}
		}
		/// <summary>
		/// Отрисовка прямоугольника со скругленными углами 
		/// </summary>
		/// <param name="g"></param>
		/// <param name="r"></param>
		/// <param name="b"></param>
		/// <param name="p"></param>
		/// <param name="s"></param>
		public static void DrawRoundRect(Graphics g, Rectangle r, Brush b, Pen p, Size s)
		{
			using(GraphicsPath path = new GraphicsPath())
			{
				
				// путь обхода фигуры
				// обозначим начальную точку 
				int xOff = s.Width / 2;
				int yOff = s.Height / 2;
				path.StartFigure();
				// внизу коофициент смещения, роль радиуса
				// верх слева, направо 
				path.AddLine(r.Left + xOff, r.Top , r.Right - xOff,r.Top);
				// первая дуга, 0 координата - верх с этой идем вниз, это на разветвление
				path.AddArc(r.Right - s.Width,r.Top ,s.Width,s.Height,270,90);
				// правая часть, сверху вниз
				path.AddLine(r.Right,r.Top + yOff,r.Right,r.Bottom - yOff);
				// вторая дуга, 0 координата - право, с этой идем на вверх, это на право (2 ветка)
				path.AddArc(r.Right - s.Width ,r.Bottom - s.Height,s.Width,s.Height,0,90);
				// низ, справа налево
				path.AddLine(r.Right - xOff,r.Bottom,r.Left + xOff,r.Bottom);
				// третья дуга, 0 координата - низ, с этой идем налево, это на лево (3 ветка)
				path.AddArc(r.Left ,r.Bottom - s.Height,s.Width,s.Height,90,90);
				// лево, снизу вверх
				path.AddLine(r.Left,r.Bottom - yOff,r.Left,r.Top + yOff);
				// четвертая дуга, 0 координата - лево, с этой идем на верх (2 ветка)
				path.AddArc(r.Left, r.Top, s.Width,s.Height,180,90);
				// все, следент меня замыкает
				path.CloseFigure();
				g.FillPath(b, path);
				g.DrawPath(p, path);
			}
		}
		/// <summary>
		/// ContentAlignment is a bit-flag enum, so one mask tests for a whole column or row of
		/// values.
		/// </summary>
		private const ContentAlignment AnyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
		private const ContentAlignment AnyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
		private const ContentAlignment AnyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
		private const ContentAlignment AnyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;

		/// <summary>
		/// Получение строки форматирования
		/// </summary>
		/// <param name="align"></param>
		/// <returns></returns>
		public static StringFormat GetStringFormat(ContentAlignment align)
		{
			StringFormat format = new StringFormat();
			format.Alignment = TranslateAlignment(align);
			format.LineAlignment = TranslateLineAlignment(align);
			format.HotkeyPrefix = HotkeyPrefix.Hide;
			return format;
		}
		/// <summary>
		/// Получить строковую константу по выравниванию
		/// </summary>
		/// <param name="align"></param>
		/// <returns></returns>
		public static StringAlignment TranslateAlignment(ContentAlignment align)
		{
			// Right is checked before center; a value with both bits set counts as right.
			if ((align & AnyRight) != 0) 
			{
				return StringAlignment.Far;
			} 
			else if ((align & AnyCenter) != 0) 
			{
				return StringAlignment.Center;
			}
			return StringAlignment.Near;
		}
		/// <summary>
		/// Получить строковую константу по выравниванию
		/// </summary>
		/// <param name="align"></param>
		/// <returns></returns>
		public static StringAlignment TranslateLineAlignment(ContentAlignment align)
		{
			if ((align & AnyBottom) != 0) 
			{
				return StringAlignment.Far;
			} 
			else if ((align & AnyMiddle) != 0) 
			{
				return StringAlignment.Center;
			}
			return StringAlignment.Near;
		}
		/// <summary>
		/// Вычислить прямоуголник для отрисовки привязанной картинки
		/// </summary>
		/// <param name="image"></param>
		/// <param name="r"></param>
		/// <param name="align"></param>
		/// <returns></returns>
		public static Rectangle CalcImageRenderBounds(Image image,
			Rectangle r, ContentAlignment align)
		{
			ContentAlignment anyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
			ContentAlignment anyTop = ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight;
			ContentAlignment anyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
			ContentAlignment anyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;

			Size sz = image.Size;
			int x, y;
			// left
			x = r.X+2;
			y = r.Y+2;
			if ((align & anyRight) != 0) 
			{
				// 3px inset (Window)
				x = r.X+r.Width-4-sz.Width; 
			} 
			else if ((align & anyCenter) != 0) 
			{
				// center in rectangle
				x = r.X+(r.Width - sz.Width)/2; 
			}
			if ((align & anyBottom) != 0) 
			{
				y = r.Y+r.Height-4-sz.Height;
			} 
			else if ((align & anyTop) != 0) 
			{
				y = r.Y+2;
			}  
			else 
			{
				y= r.Y+(r.Height - sz.Height)/2; 
			}
			return new Rectangle(x, y, sz.Width, sz.Height);
		}
		/// <summary>
		/// Отрисовка изображения
		/// </summary>
		/// <param name="g"></param>
		/// <param name="image"></param>
		/// <param name="r"></param>
		/// <param name="align"></param>
		public static void DrawImage(Graphics g, Image image, Rectangle r, ContentAlignment align)
		{
			Rectangle rect = CalcImageRenderBounds(image, r, align);
			// Draws at the image's own size; the image is neither scaled nor clipped to r.
			g.DrawImage(image, rect.X , rect.Y, image.Width, image.Height);			
		}
	}
}
