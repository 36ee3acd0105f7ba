// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Generators {
    public static class InsertQueryGenerator {
        // A statement that stores theObject's given members straight into the store.
        public static List<ModificationStatement> GenerateInsert(XPDictionary dictionary, BatchWideDataHolder4Modification batchWideData, object theObject, IEnumerable<XPMemberInfo> properties) {
            return new List<ModificationStatement> { new InsertStatement(batchWideData.Session.BuildRecord(theObject, properties)) };
        }
    }
}
