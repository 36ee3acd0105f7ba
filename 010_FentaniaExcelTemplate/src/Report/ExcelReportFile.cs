namespace Fentania.Excel.Template.Report
{
	/// <summary>
	/// Класс ExcelReportFile подерживает работу с файлами (Excel Report)
	/// </summary>
	public class ExcelReportFile
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExcelReportFile"/>
		/// </summary>
		public ExcelReportFile()
		{ }


		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ExcelReportFile"/>
		/// </summary>
		public ExcelReportFile(string fullFileName)
		{
			// The path is stored as given and is not checked for existence.
			FullFileName = fullFileName;
		}


		/// <summary>
		/// Получает или устанавливает значение, которое указывает
		/// полное имени файла (Excel Report) 
		/// </summary>
		public string FullFileName { get; set; }
	}
}
