// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.Xpo.DB {
    // Records kept in memory. With a file name they are read from it on first use (again once another writer
    // changed it) and written back after every change, as XML: <Objects><Object Class=".." Key=".."><Value Name="..">text</Value>...
    public class InMemoryDataStore : IDataStore {
        static readonly Dictionary<string, InMemoryDataStore> shared = new Dictionary<string, InMemoryDataStore>(StringComparer.OrdinalIgnoreCase);
        readonly object sync = new object();
        readonly List<DataRecord> records = new List<DataRecord>();
        readonly Dictionary<string, List<DataRecord>> byKey = new Dictionary<string, List<DataRecord>>();
        // Each class's records, and each record's place in the store's order, so a read of some classes walks only theirs.
        readonly Dictionary<string, List<DataRecord>> byClass = new Dictionary<string, List<DataRecord>>();
        readonly Dictionary<DataRecord, long> places = new Dictionary<DataRecord, long>();
        long lastPlace;
        bool loaded;
        DateTime fileTime;

        public InMemoryDataStore() : this(null, AutoCreateOption.DatabaseAndSchema) { }
        public InMemoryDataStore(AutoCreateOption autoCreateOption) : this(null, autoCreateOption) { }
        public InMemoryDataStore(string fileName, AutoCreateOption autoCreateOption) {
            FileName = string.IsNullOrEmpty(fileName) ? null : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
            AutoCreateOption = autoCreateOption;
        }

        public string FileName { get; private set; }
        public AutoCreateOption AutoCreateOption { get; private set; }

        // One store per file (or per connection string when it names no file), shared by all its users.
        public static InMemoryDataStore FromConnectionString(string connectionString, AutoCreateOption autoCreateOption) {
            string fileName = GetDataSource(connectionString);
            lock (shared) {
                InMemoryDataStore store;
                string id = fileName != null ? Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName)) : "memory:" + connectionString;
                if (!shared.TryGetValue(id, out store)) {
                    store = new InMemoryDataStore(fileName, autoCreateOption);
                    shared.Add(id, store);
                }
                return store;
            }
        }
        public static string GetDataSource(string connectionString) {
            if (string.IsNullOrEmpty(connectionString)) return null;
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object value;
            return builder.TryGetValue("Data Source", out value) && !string.IsNullOrEmpty(value as string) ? (string)value : null;
        }

        public IList<DataRecord> GetRecords() {
            lock (sync) {
                EnsureLoaded();
                return records.ToList();
            }
        }
        public IList<DataRecord> GetRecords(Func<string, bool> ofClass) {
            lock (sync) {
                EnsureLoaded();
                List<List<DataRecord>> lists = byClass.Where(c => ofClass(c.Key)).Select(c => c.Value).ToList();
                return lists.Count == 1 ? lists[0].ToList() : lists.SelectMany(l => l).OrderBy(r => places[r]).ToList();
            }
        }
        public IList<DataRecord> FindRecords(string key) {
            lock (sync) {
                EnsureLoaded();
                List<DataRecord> found;
                return key != null && byKey.TryGetValue(key, out found) ? found.ToList() : new List<DataRecord>();
            }
        }

        /// <summary>
        /// Unlike the DevExpress store, which runs insert, update and delete statements against
        /// table rows through their column operands and criteria, this stub takes an insert or a
        /// merged update as one whole record that replaces any record of the same class and key,
        /// and a delete as a list of keys of one class.
        /// </summary>
        public ModificationResult ModifyData(params ModificationStatement[] dmlStatements) {
            int affected = 0;
            lock (sync) {
                EnsureLoaded();
                foreach (ModificationStatement statement in dmlStatements) {
                    DataRecord record = statement is InsertStatement ? ((InsertStatement)statement).Record
                        : statement is UpdateStatement ? ((UpdateStatement)statement).Merge(this) : null;
                    if (record != null) {
                        Remove(record.ClassName, record.Key);
                        Add(record);
                        affected++;
                    }
                    DeleteStatement delete = statement as DeleteStatement;
                    if (delete != null) {
                        foreach (string key in delete.Keys) affected += Remove(delete.ClassName, key) ? 1 : 0;
                    }
                }
                Save();
            }
            return new ModificationResult(affected);
        }

        void Add(DataRecord record) {
            records.Add(record);
            List<DataRecord> list;
            if (!byKey.TryGetValue(record.Key, out list)) byKey.Add(record.Key, list = new List<DataRecord>());
            list.Add(record);
            if (!byClass.TryGetValue(record.ClassName, out list)) byClass.Add(record.ClassName, list = new List<DataRecord>());
            list.Add(record);
            places[record] = ++lastPlace;
        }
        bool Remove(string className, string key) {
            List<DataRecord> list;
            if (!byKey.TryGetValue(key, out list)) return false;
            DataRecord record = list.FirstOrDefault(r => r.ClassName == className);
            if (record == null) return false;
            list.Remove(record);
            records.Remove(record);
            byClass[className].Remove(record);
            places.Remove(record);
            return true;
        }

        // Read again when another store (e.g. of another application domain) has rewritten the file since.
        void EnsureLoaded() {
            if (loaded && (FileName == null || !File.Exists(FileName) || File.GetLastWriteTimeUtc(FileName) == fileTime)) return;
            loaded = true;
            if (FileName == null || !File.Exists(FileName)) return;
            records.Clear();
            byKey.Clear();
            byClass.Clear();
            places.Clear();
            fileTime = File.GetLastWriteTimeUtc(FileName);
            foreach (XElement element in XDocument.Load(FileName, LoadOptions.PreserveWhitespace).Root.Elements("Object")) {
                DataRecord record = new DataRecord((string)element.Attribute("Class"), (string)element.Attribute("Key"));
                foreach (XElement value in element.Elements("Value")) record.Values[(string)value.Attribute("Name")] = value.Value;
                Add(record);
            }
        }
        void Save() {
            if (FileName == null) return;
            string directory = Path.GetDirectoryName(FileName);
            if (!string.IsNullOrEmpty(directory)) Directory.CreateDirectory(directory);
            string temporary = FileName + ".tmp";
            // Written element by element (the same text an XDocument would save), so large stores save quickly;
            // line breaks in values are kept as written (a carriage return as a character reference).
            using (XmlWriter writer = XmlWriter.Create(temporary, new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize })) {
                writer.WriteStartDocument();
                writer.WriteStartElement("Objects");
                foreach (DataRecord record in records) {
                    writer.WriteStartElement("Object");
                    writer.WriteAttributeString("Class", record.ClassName);
                    writer.WriteAttributeString("Key", record.Key);
                    foreach (KeyValuePair<string, string> value in record.Values.Where(v => v.Value != null)) {
                        writer.WriteStartElement("Value");
                        writer.WriteAttributeString("Name", value.Key);
                        writer.WriteString(value.Value);
                        writer.WriteFullEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            if (File.Exists(FileName)) File.Delete(FileName);
            File.Move(temporary, FileName);
            fileTime = File.GetLastWriteTimeUtc(FileName);
        }
    }
}
