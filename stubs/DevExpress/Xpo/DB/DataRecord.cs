// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.Xpo.DB {
    // One stored object: its class ("Namespace.Class, Assembly"), its key and its member values as
    // invariant text (references hold the referenced object's key; struct members are "Member.SubMember").
    [System.Serializable]
    public sealed class DataRecord {
        public DataRecord(string className, string key) {
            ClassName = className;
            Key = key;
            Values = new Dictionary<string, string>();
        }
        public string ClassName { get; private set; }
        public string Key { get; private set; }
        public Dictionary<string, string> Values { get; private set; }
    }
}
