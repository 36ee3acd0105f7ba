namespace Fentania.Data
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Xml;
	
	/// <summary>
	/// Data source over an in-memory DataSet that is optionally loaded from and saved to XML files.
	/// </summary>
	public class DataSetDataSource : IDataSource
	{
		public DataSetDataSource ()
		{
			this.dataSet = new DataSet ();
		}

		public DataSetDataSource (DataSet sourceDataSet)
		{
			this.dataSet = sourceDataSet;
		}

		public DataSetDataSource (string sourcePath)
			: this(sourcePath, string.Empty)
		{
		}

		public DataSetDataSource (string sourcePath, string destinationPath)
		{
			SourcePath = sourcePath;
			
			DestinationPath = destinationPath;
			
			this.dataSet = new DataSet ();
		}

		public ITable GetTable (string tableName)
		{
			// A table that has not been loaded is created from the schema, which needs Schema set;
			// a name with no type map gives a table with no columns.
			ITable table = Tables.FirstOrDefault (t => t.Name == tableName);
			
			if (table == null) {
				table = CreateTable (tableName);
			}
			
			return table;
		}

		Table CreateTable (string tableName)
		{
			DataTable dt = new DataTable (tableName);
			
			ITypeMap tm = this.Schema.TypeMapping.FirstOrDefault (t => t.TableName == tableName);
			
			// tm is null for a name with no mapping, and no columns are added then.
			if (tm != null) {
				foreach (IMemberMap mm in tm.MemberMapping) {
					dt.Columns.Add (mm.ColumnName);
				}
			}
			
			dataSet.Tables.Add (dt);
			
			// The new wrapper is added to Tables, so a later lookup finds it.
			Table table = new Table (this, dataSet, tableName);
			
			Tables.Add (table);
			
			return table;
		}

		public void Open ()
		{
			if (!string.IsNullOrEmpty (SourcePath)) {
				using (XmlTextReader reader = new XmlTextReader (SourcePath)) {
					// Null resolver stops the reader from fetching external DTDs or entities while
					// loading.
					reader.XmlResolver = null;
					
					dataSet.ReadXml (reader, XmlReadMode.ReadSchema);
				}
			}
			
			// Tables is built only here, so GetTable before Open finds a null list.
			InitializeTables ();
			
			OnOpened();
		}

		public void Close ()
		{
			OnClosed();
			
			// AcceptChanges runs before the write, so the written file carries no pending row
			// states.
			dataSet.AcceptChanges ();
			
			if (string.IsNullOrEmpty(DestinationPath)) {
				
				return;
			}
			
			using (XmlWriter writer =
				new XmlTextWriter (DestinationPath, System.Text.Encoding.Default)) {
				// WriteSchema keeps the column definitions, so ReadSchema in Open can rebuild the
				// tables.
				dataSet.WriteXml (writer, XmlWriteMode.WriteSchema);
			}
		}

		public string SourcePath { get; set; }

		public string DestinationPath { get; set; }

		public ISchema Schema { get; set; }

		public IList<ITable> Tables { get; private set; }
		
		public event EventHandler<EventArgs> Opened;

		protected virtual void OnOpened ()
		{
			EventHandler<EventArgs> handler = Opened;
			
			if (handler != null) {
				handler(this, EventArgs.Empty); 
			}
		}
		
		public event EventHandler<EventArgs> Closed; 

		protected virtual void OnClosed ()
		{
			EventHandler<EventArgs> handler = Closed;
			
			if (handler != null) {
				handler(this, EventArgs.Empty); 
			}
		}

		public void InitializeTables()
		{
			Tables = new List<ITable>();
			
			foreach (DataTable dataTable in this.dataSet.Tables) {
				Tables.Add(
					new Table(this, this.dataSet, dataTable.TableName)
				);
			}
		}
		
		DataSet dataSet;
	}
}
