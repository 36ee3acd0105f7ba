using System;
using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// The session's objects of one type to save: new ones for an insert, the others for an update.
    /// Columns carry the class member names; a reference column holds the referenced object's key.
    /// </summary>
    public class DevExSessionObjDataReader : ObjsDataReaderBase {
        /// <summary>Column values readers, by ordinal.</summary>
        public readonly GetValueInfo[] GetValueInfos;
        /// <summary>Database field name by ordinal.</summary>
        public readonly Hashtable HTOrdNumsFields = new Hashtable();

        public DevExSessionObjDataReader(Type type, Session ses, bool isUpdate)
            : base(ses.GetObjectsToSave().Cast<object>().Where(o => o.GetType() == type && ses.IsNewObject(o) != isUpdate && !ses.IsObjectMarkedDeleted(o)).ToList()) {
            XPClassInfo classInfo = ses.GetClassInfo(type);
            GetValueInfos = classInfo.PersistentProperties.Select(m => new GetValueInfo(m.Name, o => GetStoredValue(m, o), m)).ToArray();
            for (int i = 0; i < GetValueInfos.Length; i++) HTOrdNumsFields[i] = GetValueInfos[i].XPMemberInfo.MappingField;
        }

        private static object GetStoredValue(XPMemberInfo member, object obj) {
            object value = member.GetValue(obj);
            return value != null && member.ReferenceType != null ? member.ReferenceType.GetId(value) : value;
        }
        protected override object GetColumnValue(int i) {
            return GetValueInfos[i].GetValue(Current);
        }
        public override int FieldCount {
            get { return GetValueInfos.Length; }
        }
        public override string GetName(int i) {
            return GetValueInfos[i].FldName;
        }
        public override Type GetFieldType(int i) {
            XPMemberInfo member = GetValueInfos[i].XPMemberInfo;
            return member.ReferenceType != null ? member.ReferenceType.KeyProperty.MemberType : member.StorageType;
        }
    }
}
