namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// A plain name that the typed subclasses share.
	/// </summary>
	public class ReportEntityBase
	{
		private string _name;
		private string _excelId;

		public ReportEntityBase(){}
		public ReportEntityBase(string name)
		{
			Name = name;
		}

		/// <summary>
		/// Name of report entity. This name presents on the screen
		/// </summary>
		public virtual string Name
		{
			get{return _name;}
			set{_name = value;}
		}

		/// <summary>
		/// The identifier of report entity for working in Excel templates.
		/// If user didn't fill ExcelId - it will be made of Name of field
		/// </summary>
		public string ExcelId
		{
			get { return _excelId ?? Name; }
			set { _excelId = value; }
		}
	}
}
