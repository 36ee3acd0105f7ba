// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo.DB {
    [System.Serializable]
    public abstract class ModificationStatement {
        public int RecordsAffected { get; set; }
    }

    // Writes a record, replacing one of the same class and key.
    [System.Serializable]
    public sealed class InsertStatement : ModificationStatement {
        public InsertStatement(DataRecord record) {
            Record = record;
        }
        public DataRecord Record { get; private set; }
    }

    // Writes a loaded object's record: a member whose value is still the one read (Original) keeps what
    // the store holds as it writes, so what another session stored meanwhile stays.
    [System.Serializable]
    public sealed class UpdateStatement : ModificationStatement {
        public UpdateStatement(DataRecord record) {
            Record = record;
        }
        public UpdateStatement(DataRecord record, DataRecord original) : this(record) {
            Original = original;
        }
        public DataRecord Record { get; private set; }
        public DataRecord Original { get; private set; }
        // The record to write over the one the store holds now (a store calls it while it writes).
        public DataRecord Merge(IDataStore store) {
            DataRecord stored = Original == null ? null : store.FindRecords(Record.Key).FirstOrDefault(r => r.ClassName == Record.ClassName);
            if (stored == null) return Record;
            DataRecord result = new DataRecord(Record.ClassName, Record.Key);
            foreach (KeyValuePair<string, string> value in Record.Values) {
                string originalValue, storedValue;
                Original.Values.TryGetValue(value.Key, out originalValue);
                result.Values[value.Key] = value.Value == originalValue && stored.Values.TryGetValue(value.Key, out storedValue) ? storedValue : value.Value;
            }
            return result;
        }
    }

    // Removes the records of the given class with the given keys.
    [System.Serializable]
    public sealed class DeleteStatement : ModificationStatement {
        public DeleteStatement(string className, IEnumerable<string> keys) {
            ClassName = className;
            Keys = new List<string>(keys);
        }
        public string ClassName { get; private set; }
        public IList<string> Keys { get; private set; }
    }

    [System.Serializable]
    public class ModificationResult {
        public ModificationResult(int recordsAffected) {
            RecordsAffected = recordsAffected;
        }
        public int RecordsAffected { get; private set; }
    }
}
