/*
 * A persistent row that ties a Type, an object id, a member name and a numerator id to a long
 * Index. XPO persists its public fields, and TypeToStringConverter stores Type as text.
 */
using System;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;

namespace Fentania.Northwind
{
    public class NumeratorRealIndexStorage : XPBaseObject
    {
        public NumeratorRealIndexStorage(Session session)
            : base(session) { }

        /// <summary>
        /// The database generates the key into the private field, which is stored in the "Id"
        /// column and read through the aliased Id property.
        /// </summary>
        [Persistent("Id"), Key(AutoGenerate=true)]
        int id;
        [PersistentAlias("id")]
        public int Id { get { return id; } }
        [ValueConverter(typeof(TypeToStringConverter))]
        public Type Type;
        public string ObjectId;
        public string MemberName;

        public string NumeratorId;
        public long Index;
    }
}
