/*
 * Declares template creation, template update and report output, whole or per sheet.
 */
namespace Fentania.Excel.Template.ExcelService
{
	public interface IExcelService
	{
		void CreateTemplate();
		void UpdateTemplate();
		void CreateReport();
		void CreateReport(string sheetName);
	}
}
