/*
 * Reads and writes dBase-format table files in one directory over ODBC. Open builds the connection
 * from the directory part of SourcePath and must come before GetTable or Add. GetTable loads an
 * existing table whole into a DbfTable. When the file is absent, it builds an empty string-typed
 * table from Schema, registers its wrapper in Tables and issues CREATE TABLE with column types
 * from GetTypeDbf. Add turns one row into a parameterized INSERT, and Schema must be set before
 * any table is created.
 */
namespace Fentania.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Odbc;
    using System.IO;
    using System.Linq;
    using Fentania;

    public class DbfDataSource : IDataSource
    {
        public DbfDataSource()
        {
            this.Tables = new List<ITable>();
        }

        public DbfDataSource(string fileName)
        {
            this.SourcePath = fileName;
            this.Tables = new List<ITable>();
        }
        /// <summary>
        /// tableName names the DataTable and the table file that the query reads.
        /// </summary>
        public DataTable GetDataTable(string tableName)
        {
            // Columns come from the reader's field names and types, so the DataTable mirrors the
            // file's own layout.
            DataTable dataTable = new DataTable(tableName);

            string query = CreateSelectQuery(tableName);

            using (OdbcCommand command = new OdbcCommand(query, Connection))
            using (OdbcDataReader dataReader = command.ExecuteReader())
            {
                CreateColumns(dataTable, dataReader);

                FillTable(dataTable, dataReader);
            }

            return dataTable;
        }

        private string CreateSelectQuery(string tableName)
        {
            // With SourcePath "D:\base\main.dbf" and tableName "goods" this gives SELECT * FROM
            // `D:\base\goods`, and the backticks keep the path together as one name.
            return string.Format("SELECT * FROM `{0}\\{1}`", SourceDirectory, tableName);
        }

        private void CreateColumns(DataTable table, OdbcDataReader dataReader)
        {
            for (int i = 0; i < dataReader.FieldCount; i++)
            {
                DataColumn dataColumn = new DataColumn(dataReader.GetName(i), dataReader.GetFieldType(i));
                table.Columns.Add(dataColumn);
            }
        }

        private void FillTable(DataTable table, OdbcDataReader dataReader)
        {
            while (dataReader.Read())
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    row[i] = dataReader.GetValue(i);
					// String values lose trailing white space, because TrimEnd with an empty char
					// array trims white space, so padded fixed-width text comes back short.
					if(row[i] is string) {
						row[i] = row[i].ToString().TrimEnd(new char[] {});
					}
                }
                table.Rows.Add(row);
            }
        }

        private string DefaultTypeDbf(string memberTypeName) 
		{
			// An empty type name and any type not listed below get CHAR(254). For example
			// "System.Int32" gives NUMERIC(10), while Int64, Guid and DateTime are stored as text.
			if (memberTypeName == "")
                return "CHAR(254)";
			
			switch (memberTypeName)
			{
				 case "System.String":
					return "CHAR(254)";
				 case "System.Guid":
					return "CHAR(254)";
				 case "System.DateTime":
					return "CHAR(254)";
				 case "System.Byte":
					  return "NUMERIC(5)";
				 case "System.Double":
					return "NUMERIC(20,8)";
				 case "System.Decimal":
					return "NUMERIC(20,8)";
				 case "System.Int64":
					return "CHAR(254)";
				 case "System.Int16":
					return "NUMERIC(10)";
				 case "System.Int32":
					return "NUMERIC(10)";
				 case "System.Boolean":
					return "LOGICAL";
				 default:
					return "CHAR(254)";
			}
 		}
		
		
		/// <summary>
		/// A non-empty ColumnTypeName in the Schema member map for this table and column is used as
		/// is. Otherwise the member's CLR type name goes through DefaultTypeDbf.
		/// </summary>
		private string GetTypeDbf (string tabName, string colName)
		{
			string typeName = "";
			
			IMemberMap memberMap = null;
			
			// Схема таблицы
			ITypeMap tm = this.Schema.TypeMapping.FirstOrDefault (t => t.TableName == tabName);
			
			if (tm != null) {
				memberMap = tm.MemberMapping.FirstOrDefault (c => c.ColumnName == colName);
				
				if (memberMap != null) {
					typeName = memberMap.ColumnTypeName;
				}
			}
			
			// Если задан тип для колонки Dbf - используем его или тип поля в Schema или определяем по умолчанию
			if (string.IsNullOrEmpty (typeName)) { 
				return DefaultTypeDbf(memberMap.MemberTypeName);
			} else {
				return typeName;
			}
		}

        private void CreateDbf(string tabName)
        {
            using (OdbcCommand command = new OdbcCommand("", Connection))
            {
			
			// Создание Dbf файла
			ITable table = Tables.FirstOrDefault (t => t.Name == tabName);

			// Only a table already registered in Tables gets a file, which is why GetTable adds
			// the wrapper before calling this.
			if (table == null) {
				return;
			}
			
			string createQuery = string.Format ("CREATE TABLE '{0}\\{1}.dbf' ", SourceDirectory, tabName);
			
			string create_something = "(";

			if (table.Columns != null) {
				for (int i = 0, count = table.Columns.Count; i < count; i++) {
					IColumn column = table.Columns [i];
					
					// For columns A and B typed CHAR(254) and NUMERIC(10) the text grows to "( A
					// CHAR(254) ,  B NUMERIC(10) ) ", and the last column closes the parenthesis.
					create_something = string.Format(
						"{0} {1} {2} ", create_something, column.Name, GetTypeDbf(table.Name, column.Name)
					);
					
					if (i < count - 1) {
						create_something = string.Format ("{0}, ", create_something);					
					} else {
						create_something = string.Format ("{0}) ", create_something);
					}
				}
			}			

			createQuery += create_something + ";";
			
			command.CommandText = createQuery;
			
			command.CommandType = CommandType.Text;
			
			command.ExecuteNonQuery ();
            }
        }
        
        /// <summary>
        /// Writes the row to the table it came from.
        /// </summary>
        public void Add(IRow row)
        {
            OdbcCommand command = new OdbcCommand("", Connection);
           
			// The target is the wrapper whose name matches the table of the row's DataRow, so row
			// must be a DbfRow. First throws when no wrapper in Tables has that name.
			ITable table = Tables.First(t => t.Name == ((DbfRow)row).DataRow.Table.TableName);
			
			string createQuery = "INSERT INTO " + table.Name;
			
			string create_something = "(";
			string insert_something = " VALUES (";

			if (table.Columns != null) {
				for (int i = 0, count = table.Columns.Count; i < count; i++) {
					IColumn column = table.Columns [i];

					create_something += column.Name;

					if (i < count - 1) {
						create_something += ", ";
						insert_something += "?, ";
					} else {
						create_something += ") ";
						insert_something += "?)";
					}

					// Adds one positional parameter per column, in column order, to match the ?
					// marks. For columns A and B the text is "INSERT INTO name(A, B)   VALUES (?,
					// ?);", with values taken through row.GetValue, which turns Guid and DateTime
					// into strings.
					command.Parameters.Add(command.CreateParameter());

					command.Parameters [i].Value = row.GetValue (column.Name);
				}
			}

			createQuery += create_something + " " + insert_something + ";";

			command.CommandText = createQuery;
			command.CommandType = CommandType.Text;
			command.ExecuteNonQuery();
			command.Dispose();
        }

        private DataTable GetSchema(string nameschema)
        {
            return Connection.GetSchema(nameschema);
        }

		public ISchema Schema {get; set; }
		
        /// <summary>
        /// Setting the path also derives SourceDirectory and SourceFile. The directory is what Open
        /// connects to and what queries put in front of table names.
        /// </summary>
        public string SourcePath
        {
            get { return sourcePath; }
            set
            {
                sourcePath = value;
                this.SourceDirectory = Path.GetDirectoryName(sourcePath);
                this.SourceFile = Path.GetFileName(sourcePath);
            }
        }

        public string DestinationPath { get; set; }

        public IList<ITable> Tables { get; private set; }

        public ITable GetTable(string tableName)
        {
            DataSet dataSet = new DataSet();
            
			// Filters the connection's Tables schema by name. Single quotes in the name are
			// doubled so it stays inside the filter's string literal, and a null name becomes
			// empty.
			DataRow[] rowsTables = this.GetSchema("Tables").Select("TABLE_NAME like '" + (tableName ?? string.Empty).Replace("'", "''") + "'");
            if (rowsTables.Any())
            {
                // A table that exists is loaded whole into its own DataSet on every call; its
                // wrapper replaces any earlier one of the same name in Tables.
                dataSet.Tables.Add(this.GetDataTable(tableName));
                dataSet.AcceptChanges();
                
                ITable tableOdbc = new DbfTable(this, dataSet, tableName);
                // When no wrapper has the name, FirstOrDefault gives null and IndexOf gives -1, so
                // the new wrapper is appended.
                int index = this.Tables.IndexOf(this.Tables.FirstOrDefault(t => t.Name == tableName));
                if (index >= 0)
                    this.Tables[index] = tableOdbc;
                else
                    this.Tables.Add(tableOdbc);

                return tableOdbc;
            }
     
			// Создание таблицы в Dbf по схеме данных.
			DataTable table = new DataTable (tableName);
			
			// Columns of the new table come from the Schema type map and are all typed as string
			// here, and only the file's column types come from GetTypeDbf. A name with no map
			// gives no columns.
			ITypeMap tm = this.Schema.TypeMapping.FirstOrDefault (t => t.TableName == tableName);
			
			if (tm != null) {
				foreach (IMemberMap mm in tm.MemberMapping) {
					table.Columns.Add (mm.ColumnName, Type.GetType("System.String"));
				}
			}
			
			dataSet.Tables.Add (table);
			dataSet.AcceptChanges ();			
			
			ITable tableDBF = new DbfTable(this, dataSet, tableName);
			this.Tables.Add (tableDBF);
		
			// Runs after the wrapper is in Tables, because CreateDbf looks it up there to get the
			// columns.
			CreateDbf(tableName);
			
			return tableDBF;
		}

        private OdbcConnection Connection { get; set; }

        /// <summary>
        /// Open and Close raise Opened and Closed.
        /// </summary>
        public void Open()
        {
            // The connection needs SourceDirectory, so SourcePath must be set beforehand.
            Connection = new OdbcConnection(
                string.Format(DefaultConnectionString, this.SourceDirectory));
            
            Connection.Open();
            OnOpened();
		}

        public void Close()
        {
            // Closes the connection before raising Closed, so handlers see it already closed.
            Connection.Close();
            OnClosed();
        }
		
        public event EventHandler<EventArgs> Opened;

        protected virtual void OnOpened()
        {
            EventHandler<EventArgs> handler = Opened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> Closed;

        protected virtual void OnClosed()
        {
            EventHandler<EventArgs> handler = Closed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private DataTable GetTables()
        {
            return Connection.GetSchema("Tables");
        }

        private DataTable GetColumns()
        {
            return Connection.GetSchema("Columns");
        }

        private DataTable GetIndexes()
        {
            return Connection.GetSchema("Indexes");
        }

        private string SourceDirectory { get; set; }
        private string SourceFile { get; set; }
        /// <summary>
        /// Doubled braces are literal braces for string.Format, and {0} receives the source
        /// directory.
        /// </summary>
        private const string DefaultConnectionString = "DRIVER={{Microsoft Visual FoxPro Driver}};SourceDB={0};SourceType=DBF;Collate=RUSSIAN;";
		
		private string sourcePath;
    }
}
