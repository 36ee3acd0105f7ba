// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public interface IDataLayer : IDisposable {
        XPDictionary Dictionary { get; }
        IDataStore DataStore { get; }
        System.Data.IDbConnection Connection { get; }
        ModificationResult ModifyData(params ModificationStatement[] dmlStatements);
    }
}
