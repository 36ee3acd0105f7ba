using System;
using System.Data;
using System.Globalization;

namespace Fentania.Excel.Template.Data
{
	/// <summary>
	/// Data table of report. It contains fields and records as data source
	/// </summary>
	public class ReportTable : ReportEntityBase, IDisposable
	{
		private DataTable _internalTable;
		private ReportTableFieldList _fieldList;
		private ReportTableRecordList _recordList;

		/// <summary>
		/// The ReportTable class constructor.
		/// </summary>
		internal ReportTable() { }

		/// <summary>
		/// The ReportTable class constructor initializes the specified name.
		/// </summary>
		/// <param name="name">The name of table.</param>
		internal ReportTable(string name): base(name){}

		/// <summary>
		/// The finalizer passes false, so only Dispose() releases the inner DataTable.
		/// </summary>
		~ReportTable()
		{
			Dispose(false);
		}

		/// <summary>
		/// The name of table. This name will be identifier for using in excels files
		/// </summary>
		public override string Name
		{
			get { return InternalTable.TableName; }
			set { InternalTable.TableName = value; }
		}

		internal DataTable InternalTable
		{
			// Created lazily from the base name that was set before it existed, using the current
			// culture.
			get { return _internalTable 
				?? (_internalTable = new DataTable(base.Name){Locale = CultureInfo.CurrentCulture}); }
		}

		/// <summary>
		/// Returns all fields of the table. FieldList must be initializes from class constructor " new DataTable("nameTable")", 
		/// not from DataSetReader.Tables[i]
		/// </summary>
		public ReportTableFieldList FieldList
		{
			get { return _fieldList ?? (_fieldList = new ReportTableFieldList(this)); }
		}

		/// <summary>
		/// Returns table record list.
		/// </summary>
		public ReportTableRecordList RecordList
		{
			get { return _recordList ?? (_recordList = new ReportTableRecordList(this)); }
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing && _internalTable != null)
			{
				_internalTable.Dispose();
				_internalTable = null;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}//class
}//namespace
