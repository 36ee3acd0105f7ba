// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.Xpo.DB {
    public interface IDataStore {
        AutoCreateOption AutoCreateOption { get; }
        IList<DataRecord> GetRecords();
        IList<DataRecord> FindRecords(string key);
        ModificationResult ModifyData(params ModificationStatement[] dmlStatements);
    }
}
