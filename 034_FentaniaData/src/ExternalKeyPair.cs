/*
 * Stores, as an XPO persistent record, a key from an external source together with the matching
 * key of a target object. Each side is kept as a type name, key name and value, and each Create
 * method wraps one side in a KeyDescriptor.
 */
using DevExpress.Xpo;
 
namespace Fentania.Data
{
    /// <summary>
    /// This composite index covers lookup by object type and the full source key, which is the side
    /// searched when matching external records.
    /// </summary>
    [Indices("ObjectType;SourceKeyTypeName;SourceKeyName;SourceKeyValue")]
    public class ExternalKeyPair : XPObject
    {
        public ExternalKeyPair(Session session)
            : base(session)
        {
        }

        public string ObjectType { get; set; }

        public string SourceKeyTypeName { get; set; }

        public string SourceKeyName { get; set; }

        public string SourceKeyValue { get; set; }

        public string TargetKeyTypeName { get; set; }

        public string TargetKeyName { get; set; }

        /// <summary>
        /// Only the target value is widened to 1000 characters; the other strings keep the default
        /// column size.
        /// </summary>
        [Size(1000)]
        public string TargetKeyValue { get; set; }

        public KeyDescriptor CreateSourceKeyDescriptor()
        {
            return new KeyDescriptor(SourceKeyTypeName, SourceKeyName, SourceKeyValue);
        }

        public KeyDescriptor CreateTargetKeyDescriptor()
        {
            return new KeyDescriptor(TargetKeyTypeName, TargetKeyName, TargetKeyValue);
        }
    }
}
