/*
 * Hands a DataContext's pending inserts or updates of one type to the base reader. Ordinal i
 * indexes one shared member list, so a column's name, type and value always come from the same
 * mapped member.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace Fentania.Bulk.MSSql {
    /// <summary>
    /// The context's inserted or updated objects of one type; one column per mapped data member
    /// (associations left out).
    /// </summary>
    public class Linq2SqlContextObjDataReader : ObjsDataReaderBase {
        private readonly IList<MetaDataMember> m_Members;

        public Linq2SqlContextObjDataReader(Type type, DataContext context, bool isUpdate)
            : base((isUpdate ? context.GetChangeSet().Updates : context.GetChangeSet().Inserts).Where(o => o.GetType() == type).ToList()) {
            m_Members = context.Mapping.GetMetaType(type).PersistentDataMembers.Where(m => !m.IsAssociation).ToList();
        }

        protected override object GetColumnValue(int i) {
            return m_Members[i].MemberAccessor.GetBoxedValue(Current);
        }
        public override int FieldCount {
            get { return m_Members.Count; }
        }
        public override string GetName(int i) {
            return m_Members[i].Name;
        }
        public override Type GetFieldType(int i) {
            return m_Members[i].Type;
        }
    }
}
