using System.IO;
using DevExpress.ExpressApp;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using Fentania.Excel.Template.Data;
using Fentania.Excel.Template.ExcelService;

namespace Fentania.Excel.Template.Report
{
	/// <summary>
	/// Класс XltReport поддерживает обработку данных в шаблоне и подготавливает для открытия в Excel
	/// </summary>
	public class XltReport
	{
		/// <summary>
		/// Данные для отчета
		/// </summary>
		private readonly ReportData _data;

		/// <summary>
		/// Шаблон отчета
		/// </summary>
		private readonly ExcelReportTemplate _excelTemplate;

		/// <summary>
		/// Описание ошибки
		/// </summary>
		private string _errorText;

		/// <summary>
		/// Конструктор класса <see cref="XltReport"/>
		/// </summary>
		/// <param name="data">Данные для отчета (<see cref="ReportData"/></param>
		/// <param name="excelTemplate">Шаблон отчета (<see cref="ExcelReportTemplate"/></param>
		public XltReport(ReportData data, ExcelReportTemplate excelTemplate)
		{
			Guard.ArgumentNotNull(data, "data");
			Guard.ArgumentNotNull(excelTemplate, "excelTemplate");

			_data = data;
			_excelTemplate = excelTemplate;
		}


		/// <summary>
		/// Информация о шаблоне
		/// </summary>
		public ExcelReportTemplate ExcelTemplate { get { return _excelTemplate; } }


		/// <summary>
		/// Создание шаблона
		/// </summary>
		public void CreateTemplate()
		{
			// A template needs a file name here. Byte contents alone cannot be saved back.
			if (!VerifyTemplateFile())
				throw new UserFriendlyException(string.Format("Unable to create template. Error: {0}", _errorText));

			using (var workbook = new Workbook())
			{
				IExcelService eService = new ExcelServiceDX(workbook, _data);
				
				eService.CreateTemplate();
				workbook.SaveDocument(_excelTemplate.FullName);
			}
		}


		/// <summary>
		/// Обновить шаблон
		/// </summary>
		public void UpdateTemplate()
		{
			// A missing name or a missing file stops here with its error text.
			if (!VerifyTemplateFile() || !IsExistsTemplateFile())
				throw new UserFriendlyException(string.Format("Unable to update template. Error: {0}", _errorText));

			using (var workbook = new Workbook())
			{
				// The read-only attribute is cleared first because the same file is saved again
				// below.
				ResetReadOnlyFileAttribute(_excelTemplate.FullName);
				workbook.LoadDocument(_excelTemplate.FullName);

				IExcelService eService = new ExcelServiceDX (workbook, _data);
				eService.UpdateTemplate();

				workbook.SaveDocument(_excelTemplate.FullName);
			}
		}


		/// <summary>
		/// Подготавливает отчет
		/// </summary>
		public void CreateReport(Stream stream, DocumentFormat format, string sheetName = "")
		{
			// For a template held in memory, the file checks are skipped entirely.
			if (_excelTemplate.IsTemplateFromFile && (!VerifyTemplateFile() || !IsExistsTemplateFile()))
				throw new UserFriendlyException(string.Format("Unable to create report. Error: {0}", _errorText));

			using (var workbook = new Workbook())
			{
				if (_excelTemplate.IsTemplateFromFile)
					workbook.LoadDocument(_excelTemplate.FullName);
				else
					workbook.LoadDocument(_excelTemplate.Contents, DocumentFormat.OpenXml);

				IExcelService eService = new ExcelServiceDX(workbook, _data);

				// An empty or null sheetName selects the overload without a sheet name.
				var isEmpty = string.IsNullOrEmpty(sheetName);
				if (isEmpty)
					eService.CreateReport();
				else
					eService.CreateReport(sheetName);

				workbook.SaveDocument(stream, format);
			}
		}


		/// <summary>
		/// Проверка на существование файла шаблона
		/// </summary>
		/// <returns></returns>
		private bool IsExistsTemplateFile()
		{
			// The name check runs first, so a missing name keeps its own error text.
			if (!VerifyTemplateFile())
				return false;

			if (!File.Exists(ExcelTemplate.FullName))
			{
				_errorText = string.Format("Не найден файл шаблона '{0}'.", ExcelTemplate.FullName);
				ExcelLog.Print("'{0}': '{1}'", "СкопироватьФайлШаблона", _errorText);

				return false;
			}

			return true;
		}


		/// <summary>
		/// Проверяет данные о выбранном шаблоне
		/// </summary>
		/// <returns></returns>
		private bool VerifyTemplateFile()
		{
			if (string.IsNullOrEmpty(ExcelTemplate.FullName))
			{
				_errorText = string.Format("Не задан файл шаблона.");
				ExcelLog.Print("'{0}': '{1}'", "ПроверитьИмяФайлаШаблона", _errorText);

				return false;
			}

			return true;
		}


		/// <summary>
		/// Иницализирует файл
		/// </summary>
		/// <param name="path">Путь к файлу</param>
		private void ResetReadOnlyFileAttribute(string path)
		{
			var fileAttributes = File.GetAttributes(path);
			// Only the read-only bit is cleared; other attributes are kept.
			fileAttributes &= ~FileAttributes.ReadOnly;
			File.SetAttributes(path, fileAttributes);
		}
	}
}
