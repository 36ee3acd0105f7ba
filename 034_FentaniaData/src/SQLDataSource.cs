/*
 * Reads tables from a SQL Server database into an in-memory DataSet and exposes them as ITable
 * wrappers. Open connects using SourcePath as the connection string, builds Tables from the
 * DataSet and raises Opened. GetTable then serves a table from Tables, or loads it with a select
 * on first request. Close raises Closed, accepts DataSet changes and closes the connection. Open
 * must run before GetTable, because it creates both the connection and the Tables list.
 */
namespace Fentania.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class SQLDataSource : IDataSource
    {
        private DataSet dataSet;
        /// <summary>
        /// Created and opened by Open; GetTable runs its commands on it.
        /// </summary>
        private IDbConnection connection;

        public string SourcePath { get; set; }

        public string DestinationPath { get; set; }

        public ISchema Schema { get; set; }

        /// <summary>
        /// Null until InitializeTables runs; afterwards it holds one Table per DataTable loaded.
        /// </summary>
        public IList<ITable> Tables { get; private set; }

        /// <summary>
        /// This constructor starts with an empty DataSet; SourcePath must be set before Open.
        /// </summary>
        public SQLDataSource()
        {
            this.dataSet = new DataSet();
        }

        /// <summary>
        /// DestinationPath becomes the empty string.
        /// </summary>
        public SQLDataSource(string sourcePath)
            : this(sourcePath, string.Empty)
        {
        }

        public SQLDataSource(string sourcePath, string destinationPath)
        {
            this.SourcePath = sourcePath;
            this.DestinationPath = destinationPath;
            this.dataSet = new DataSet();
        }

        public ITable GetTable(string tableName)
        {
            // Names are compared exactly and case-sensitively.
            ITable table = this.Tables.FirstOrDefault(t => t.Name == tableName);
            if (table == null)
            {
                // The name is bracket-quoted after a fixed prefix, with each closing bracket
                // doubled so it cannot end the identifier early.
                string sql = string.Format("select * from [T$EAM_{0}]", tableName == null ? null : tableName.Replace("]", "]]"));
                using (IDbCommand command = this.connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = sql;
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        if (reader != null)
                        {
                            DataTable localTable = new DataTable(tableName);
                            DataTable schemaTable = reader.GetSchemaTable();
                            // Column names come from the reader's schema table, one row per field;
                            // a DataColumn built from a name alone has the string type, so values
                            // are stored converted to strings.
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                if (schemaTable != null)
                                {
                                    localTable.Columns.Add(new DataColumn(schemaTable.Rows[i]["ColumnName"].ToString()));
                                }
                            }

                            // All rows are read into memory before the table is cached.
                            while (reader.Read())
                            {
                                DataRow dataRow = localTable.NewRow();
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    dataRow[i] = reader.GetValue(i);
                                }

                                localTable.Rows.Add(dataRow);
                            }

                            reader.Close();
                            this.dataSet.Tables.Add(localTable);
                            // The new table goes into both the DataSet and Tables, so later calls
                            // return it from the cache.
                            ITable newTable = new Table(this, this.dataSet, tableName);
                            this.Tables.Add(newTable);
                            return newTable;
                        }
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Builds an empty table whose columns follow the member mapping of the schema's type map
        /// with the same table name.
        /// </summary>
        private Table CreateTable(string tableName)
        {
            DataTable dataTable = new DataTable(tableName);
            ITypeMap typeMap = this.Schema.TypeMapping.FirstOrDefault(t => t.TableName == tableName);
            foreach (IMemberMap memberMap in typeMap.MemberMapping)
            {
                dataTable.Columns.Add(memberMap.ColumnName);
            }

            this.dataSet.Tables.Add(dataTable);
            return new Table(this, this.dataSet, tableName);
        }

        public void Open()
        {
            this.connection = new SqlConnection(this.SourcePath);
            this.connection.Open();
            this.InitializeTables();
            this.OnOpened();
        }

        /// <summary>
        /// Closed handlers run before changes are accepted and while the connection is still open.
        /// </summary>
        public void Close()
        {
            this.OnClosed();
            // Marks every row in the DataSet as unchanged.
            this.dataSet.AcceptChanges();
            this.connection.Close();
        }

        public event EventHandler<EventArgs> Opened;
        protected virtual void OnOpened()
        {
            var handler = this.Opened;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler<EventArgs> Closed;
        protected virtual void OnClosed()
        {
            var handler = this.Closed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replaces any earlier list; a second Open rewraps the tables already loaded into the
        /// DataSet.
        /// </summary>
        public void InitializeTables()
        {
            this.Tables = new List<ITable>();
            foreach (DataTable table in this.dataSet.Tables)
            {
                this.Tables.Add(new Table(this, this.dataSet, table.TableName));
            }
        }
    }
}
