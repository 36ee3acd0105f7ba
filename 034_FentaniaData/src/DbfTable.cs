/*
 * Presents one named DataTable of a DataSet as a table of DbfRow objects, with its column list
 * taken once at construction. Rows wraps each DataRow anew on every enumeration. Adding a row goes
 * to DbfDataSource.Add, which inserts it into the file rather than into the DataTable.
 */
namespace Fentania.Data
{
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;

	public class DbfTable : ITable
	{
		private readonly DataSet _dataSet;
		
		private readonly DbfDataSource _dbfSource;
		
		public string Name { get; set; }
		
		public IDataSource DataSource { get; private set; }
		
		public IList<IColumn> Columns { get; private set; }
		
		public IEnumerable<IRow> Rows {
			get {
				return _dataSet.Tables [Name].Rows.Cast<DataRow>().Select(row => new DbfRow(this, row));
			}
		}
		
		public IColumn GetColumn(string columnName)
		{
			return Columns.FirstOrDefault(column => column.Name == columnName);
		}
		
		public IRow NewRow()
		{
			return new DbfRow (this, _dataSet.Tables [Name].NewRow());
		}
		
		void ITable.AddRow(IRow row)
		{
			_dbfSource.Add(row);
		}
		
		public DbfTable(DbfDataSource dbfSource, DataSet dataset, string tableName)
		{
			_dbfSource = dbfSource;

			_dataSet = dataset;

			Name = tableName;

			InitializeColumns();
		}
		
		void InitializeColumns()
        {
            Columns = new List<IColumn>();

            // Only tables whose name matches Name contribute columns, and with no such table the
            // list stays empty.
            foreach (DataColumn column in _dataSet.Tables.Cast<DataTable>().Where(tab => Name == tab.TableName).SelectMany(tab => tab.Columns.Cast<DataColumn>(), 
                                                                                                                           (tab, column) => column))
            
			{
                Columns.Add(new Column(column.ColumnName));
            }
        }
	}
}
