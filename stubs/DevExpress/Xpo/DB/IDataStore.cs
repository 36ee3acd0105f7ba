// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB {
    public interface IDataStore {
        AutoCreateOption AutoCreateOption { get; }
        IList<DataRecord> GetRecords();
        // The records of the classes (by stored class name) that ofClass accepts, in the order GetRecords gives them.
        IList<DataRecord> GetRecords(Func<string, bool> ofClass);
        IList<DataRecord> FindRecords(string key);
        ModificationResult ModifyData(params ModificationStatement[] dmlStatements);
    }
}
