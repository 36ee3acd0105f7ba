namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// A plain name that the typed subclasses share.
	/// </summary>
	public partial class ReportEntityBase
	{
		/// <summary>
		/// The identifier of report entity for working in Excel templates.
		/// If user didn't fill ExcelId - it will be made of Name of field
		/// </summary>
		private string _excelId;
	}
}
