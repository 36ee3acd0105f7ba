namespace Fentania.Excel.Template.Report
{
	/// <summary>
	/// Класс ExcelReportTemplate подерживает работу с шаблонами файлов (Excel Report Template)
	/// </summary>
	public class ExcelReportTemplate
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExcelReportTemplate"/>
		/// </summary>
		public ExcelReportTemplate()
		{ }


		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExcelReportTemplate"/>
		/// </summary>
		public ExcelReportTemplate(string fullFileName)
		{
			FullName = fullFileName;
		}


		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExcelReportTemplate"/>
		/// </summary>
		public ExcelReportTemplate(byte[] content)
		{
			Contents = content;
		}


		/// <summary>
		/// Данные о состоянии шаблона (из файла или контента)
		/// </summary>
		public bool IsTemplateFromFile
		{
			// A template is file based exactly when no byte contents were set; a non-null empty
			// array counts as contents.
			get { return Contents == null; }
		}


		/// <summary>
		/// Устанавлвает полное имя файла шаблона
		/// </summary>
		public string FullName { get; private set; }


		/// <summary>
		/// Устанавливает содержимое файла-шаблона в случае если шаблон обрабатываяться из вложения
		/// </summary>
		public byte[] Contents { get; set; }
	}
}
