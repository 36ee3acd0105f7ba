/*
 * Describes how a persistent type maps to a table: type and table names, key member and key
 * column, a filter expression, member-to-column mappings and the texts that mean an empty
 * reference. The class reads and writes itself as XML through IXmlSerializable, handling each
 * MemberMap with XmlSerializer, and CreateDefault builds a map from XAF type metadata.
 */
namespace Fentania.Data
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using DevExpress.ExpressApp.DC;

    public class TypeMap : ITypeMap, IXmlSerializable
    {
        /// <summary>
        /// Exposed read-only through MemberMapping; callers add entries to this list directly.
        /// </summary>
        private IList<IMemberMap> memberMapping = new List<IMemberMap>();
        /// <summary>
        /// The texts that IsEmptyReference treats as meaning no reference.
        /// </summary>
        private List<string> emptyReferenceValues = new List<string>();

        #region Constructors...

        public TypeMap()
        {
        }

        public TypeMap(string typeFullName, string tableName)
        {
            this.TypeFullName = typeFullName;
            this.TableName = tableName;
        }

        /// <summary>
        /// Sets only the key fields; the type and table names stay null.
        /// </summary>
        public TypeMap(string keyColumnName, string keyColumnType, string keyMemberType, string keyMemberName)
        {
            this.KeyColumnName = keyColumnName;
            this.KeyColumnType = keyColumnType;
            this.KeyMemberType = keyMemberType;
            this.KeyMemberName = keyMemberName;
        }

        #endregion

        #region ITypeMap Interface Implementation

        public string TypeFullName { get; set; }

        public string TableName { get; set; }

        public IList<IMemberMap> MemberMapping
        {
            get
            {
                return this.memberMapping;
            }
        }

        public string KeyMemberName { get; set; }

        public string KeyMemberType { get; set; }

        public string KeyColumnName { get; set; }

        public string KeyColumnType { get; set; }

        public string FilterExpression { get; set; }

        /// <summary>
        /// Looks for an exact, case-sensitive match in the list; an empty list never matches, and a
        /// null argument matches no stored value.
        /// </summary>
        public bool IsEmptyReference(string referenceValue)
        {
            return this.EmptyReferenceValues.Exists(new Predicate<string>((v) => v.Equals(referenceValue)));
        }

        #endregion

        public List<string> EmptyReferenceValues
        {
            get
            {
                return this.emptyReferenceValues;
            }
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Consumes the enclosing TypeMap element itself. Children may come in any order and
        /// unknown ones are skipped; the lists are appended to, so reading into a used instance
        /// keeps its earlier entries.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            reader.ReadStartElement("TypeMap");
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "TypeFullName":
                        this.TypeFullName = reader.ReadElementString();
                        break;
                    case "TableName":
                        this.TableName = reader.ReadElementString();
                        break;
                    case "FilterExpression":
                        this.FilterExpression = reader.ReadElementString();
                        break;
                    case "KeyMemberName":
                        this.KeyMemberName = reader.ReadElementString();
                        break;
                    case "KeyMemberType":
                        this.KeyMemberType = reader.ReadElementString();
                        break;
                    case "KeyColumnName":
                        this.KeyColumnName = reader.ReadElementString();
                        break;
                    case "KeyColumnType":
                        this.KeyColumnType = reader.ReadElementString();
                        break;
                    case "EmptyReferenceValues":
                        // WriteXml always writes this element, even with no children; an empty
                        // element has no end tag to read, so it is skipped instead.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            break;
                        }

                        reader.ReadStartElement("EmptyReferenceValues");
                        // The loop ends at the list's end tag, or at the end of input.
                        while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                        {
                            this.EmptyReferenceValues.Add(reader.ReadElementString("Value"));
                        }

                        reader.ReadEndElement();
                        break;
                    case "MemberMapping":
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            break;
                        }

                        reader.ReadStartElement("MemberMapping");
                        // One serializer is built for the list and reused for each MemberMap
                        // entry.
                        XmlSerializer serializer = new XmlSerializer(typeof(MemberMap));
                        while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                        {
                            MemberMap item = (MemberMap)serializer.Deserialize(reader);
                            this.MemberMapping.Add(item);
                        }

                        reader.ReadEndElement();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes only the children; the caller supplies the enclosing element, whereas ReadXml
        /// consumes that element itself, which is how XmlSerializer drives IXmlSerializable.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("TypeFullName", this.TypeFullName);
            writer.WriteElementString("TableName", this.TableName);
            writer.WriteElementString("FilterExpression", this.FilterExpression);
            writer.WriteElementString("KeyMemberName", this.KeyMemberName);
            writer.WriteElementString("KeyMemberType", this.KeyMemberType);
            writer.WriteElementString("KeyColumnName", this.KeyColumnName);
            writer.WriteElementString("KeyColumnType", this.KeyColumnType);
            writer.WriteStartElement("EmptyReferenceValues");
            foreach (string emptyReferenceValue in this.EmptyReferenceValues)
            {
                writer.WriteElementString("Value", emptyReferenceValue);
            }

            writer.WriteEndElement();
            writer.WriteStartElement("MemberMapping");
            foreach (IMemberMap memberMap in this.MemberMapping)
            {
                // Each entry is written with the MemberMap type, so ReadXml reads it back as a
                // MemberMap.
                XmlSerializer serializer = new XmlSerializer(typeof(MemberMap));
                serializer.Serialize(writer, memberMap);
            }

            writer.WriteEndElement();
        }

        #endregion
        
        #region Static Methods...

        /// <summary>
        /// Builds a map whose table name is the type's short name and whose key column repeats the
        /// key member's name and type. Referenced types found along the way are added to
        /// referencedTypes, each only once.
        /// </summary>
        public static ITypeMap CreateDefault(ITypeInfo typeInfo, List<Type> referencedTypes)
        {
            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }

            TypeMap result = new TypeMap()
            {
                TypeFullName = typeInfo.FullName,
                TableName = typeInfo.Name,
                KeyMemberName = typeInfo.KeyMember.Name,
                KeyMemberType = typeInfo.KeyMember.MemberType.FullName,
                KeyColumnName = typeInfo.KeyMember.Name,
                KeyColumnType = typeInfo.KeyMember.MemberType.FullName
            };

            foreach (IMemberInfo memberInfo in typeInfo.Members)
            {
                // With referencedTypes null, reference members are left out of the map; otherwise
                // their type is recorded and they fall through to be mapped like any other member.
                if (memberInfo.MemberTypeInfo.IsPersistent)
                {
                    if (referencedTypes == null)
                    {
                        continue;
                    }

                    if (!referencedTypes.Contains(memberInfo.MemberType))
                    {
                        referencedTypes.Add(memberInfo.MemberType);
                    }
                }

                // Collections are never mapped to columns; only their element type is recorded.
                // Example: with a list passed in and members Name (string), Customer (a persistent
                // reference) and Orders (a list), Customer's type and Orders' element type end up
                // in the list, and MemberMapping holds Name and Customer.
                if (memberInfo.IsList)
                {
                    if (referencedTypes != null && !referencedTypes.Contains(memberInfo.ListElementType))
                    {
                        referencedTypes.Add(memberInfo.ListElementType);
                    }

                    continue;
                }

                IMemberMap map = MemberMap.CreateDefault(memberInfo);
                result.MemberMapping.Add(map);
            }

            return result;
        }

        #endregion
    }
}
