using System.Diagnostics;
using System.Globalization;

namespace Fentania.Excel.Template
{
	/// <summary>
	/// Класс для отладки
	/// </summary>
	public static class ExcelLog
	{
		/// <summary>
		/// Выводит текст с объектом в окно вывода
		/// </summary>
		/// <param name="obj">Имя объекта и строка вывода</param>
		public static void Print(object obj)
		{
			Trace.WriteLine(obj);
		}


		/// <summary>
		/// Выводит текст в окно вывода
		/// </summary>
		/// <param name="format">Текст для вывода</param>
		/// <param name="args">Аргументы-объекты для замены ими "подстановочных" спецификаторов формата в указанной строке формата</param>
		public static void Print(string format, params object[] args)
		{
			// Formats with the current culture; a brace mismatch in format throws FormatException
			// here.
			Trace.WriteLine(string.Format(CultureInfo.CurrentCulture, format, args));
		}
	}
}
