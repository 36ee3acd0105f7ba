// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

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

    [System.Serializable]
    public sealed class UpdateStatement : ModificationStatement {
        public UpdateStatement(DataRecord record) {
            Record = record;
        }
        public DataRecord Record { get; private set; }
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
