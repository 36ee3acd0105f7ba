/*
 * Presents one named DataTable of a shared DataSet as an ITable whose rows are Row wrappers. The
 * column list is a snapshot taken at construction, and Rows wraps each DataRow anew on every
 * enumeration.
 */
namespace Fentania.Data
{
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	
	public class Table : ITable
	{
		private readonly DataSet dataSet;
		
		public string Name { get; set; }
		
		public IDataSource DataSource { get; private set; }
		
		public IList<IColumn> Columns { get; private set; }
		
		public IEnumerable<IRow> Rows {
			get {
				return dataSet.Tables [Name].Rows.Cast<DataRow>().Select(row => new Row(this, row));
			}
		}
		
		public IColumn GetColumn(string columnName)
		{
			return Columns.FirstOrDefault(column => column.Name == columnName);
		}

		public IRow NewRow()
		{
			return new Row (this, dataSet.Tables [Name].NewRow());
		}
		
		public void AddRow(IRow row)
		{
			// Only a Row works here, and its DataRow must come from this table's NewRow, since a
			// DataRow can only join the table that created it.
			dataSet.Tables [Name].Rows.Add (((Row)row).DataRow);
		}

		public Table (IDataSource dataSource, DataSet ownDataSet, string tableName)
		{
			DataSource = dataSource;
			dataSet = ownDataSet;
			Name = tableName;
			
			InitializeColumns ();
		}

		void InitializeColumns ()
		{
			Columns = new List<IColumn>();
			
			foreach (DataColumn column in dataSet.Tables[Name].Columns) {
				Columns.Add(new Column(column.ColumnName));
			}
		}
	}
}
