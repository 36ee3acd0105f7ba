// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DevExpress.Xpo.DB {
    // Keeps the records in a DataSet: one table per class, a "Key" column and one text column per member.
    public class DataSetDataStore : IDataStore {
        const string KeyColumn = "Key";

        public DataSetDataStore(DataSet data, AutoCreateOption autoCreateOption) {
            Data = data;
            AutoCreateOption = autoCreateOption;
        }
        public DataSet Data { get; private set; }
        public AutoCreateOption AutoCreateOption { get; private set; }

        public IList<DataRecord> GetRecords() {
            lock (Data) return Rows(null).Select(ToRecord).ToList();
        }
        public IList<DataRecord> GetRecords(Func<string, bool> ofClass) {
            lock (Data) return Rows(null).Where(r => ofClass(r.Table.TableName)).Select(ToRecord).ToList();
        }
        public IList<DataRecord> FindRecords(string key) {
            lock (Data) return Rows(key).Select(ToRecord).ToList();
        }
        public ModificationResult ModifyData(params ModificationStatement[] dmlStatements) {
            int affected = 0;
            lock (Data) {
                foreach (ModificationStatement statement in dmlStatements) {
                    DataRecord record = statement is InsertStatement ? ((InsertStatement)statement).Record
                        : statement is UpdateStatement ? ((UpdateStatement)statement).Merge(this) : null;
                    if (record != null) {
                        // Tables and columns are added whatever AutoCreateOption says, unlike
                        // XPO's data stores, which refuse to change the schema under
                        // AutoCreateOption.None.
                        DataTable table = Data.Tables[record.ClassName] ?? Data.Tables.Add(record.ClassName);
                        if (!table.Columns.Contains(KeyColumn)) table.Columns.Add(KeyColumn, typeof(string));
                        Remove(table, record.Key);
                        DataRow row = table.NewRow();
                        row[KeyColumn] = record.Key;
                        foreach (KeyValuePair<string, string> value in record.Values) {
                            // Each member becomes a string column here, where XPO's
                            // DataSetDataStore gives columns types taken from the class metadata.
                            if (!table.Columns.Contains(value.Key)) table.Columns.Add(value.Key, typeof(string));
                            if (value.Value != null) row[value.Key] = value.Value;
                        }
                        table.Rows.Add(row);
                        affected++;
                    }
                    DeleteStatement delete = statement as DeleteStatement;
                    if (delete != null && Data.Tables[delete.ClassName] != null) {
                        foreach (string key in delete.Keys) affected += Remove(Data.Tables[delete.ClassName], key) ? 1 : 0;
                    }
                }
                Data.AcceptChanges();
            }
            return new ModificationResult(affected);
        }

        IEnumerable<DataRow> Rows(string key) {
            return Data.Tables.Cast<DataTable>().Where(t => t.Columns.Contains(KeyColumn))
                .SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => key == null || (string)r[KeyColumn] == key);
        }
        static DataRecord ToRecord(DataRow row) {
            DataRecord record = new DataRecord(row.Table.TableName, (string)row[KeyColumn]);
            foreach (DataColumn column in row.Table.Columns) {
                if (column.ColumnName != KeyColumn && !row.IsNull(column)) record.Values[column.ColumnName] = (string)row[column];
            }
            return record;
        }
        static bool Remove(DataTable table, string key) {
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r[KeyColumn] == key);
            if (row == null) return false;
            table.Rows.Remove(row);
            return true;
        }
    }
}
