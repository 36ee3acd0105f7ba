/*
 * Holds the list of type maps that describes a data exchange, writes it as a TypeMapping element
 * of TypeMap children, and checks it against XAF type metadata. CreateDefault builds maps for the
 * given types, then for the related persistent types gathered while doing so. Validate walks every
 * type map and member map and throws InvalidOperationException at the first problem it finds. A
 * successful run is remembered in IsValid, so later calls return at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Helpers;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace Fentania.Data
{
    /// <summary>
    /// Схема данных обмена
    /// </summary>
    public class Schema : ISchema, IXmlSerializable
    {
        #region [ Properties ] ///////////////////////////////////////////////
        private IList<ITypeMap> typeMapping = new List<ITypeMap>();
        /// <summary>
        /// Сопоставление типов
        /// </summary>
        public IList<ITypeMap> TypeMapping
        {
            get
            {
                return typeMapping;
            }
        }
        #endregion

        #region [ IXmlSerializable ] /////////////////////////////////////////////
        /// <summary>
        /// Возвращает схему сериализуемого типа
        /// </summary>
        public XmlSchema GetSchema() { return null; }
        /// <summary>
        /// WriteXml does not write this flag, so a deserialized schema starts with IsValid false
        /// and is checked again on its first Validate call.
        /// </summary>
        public bool IsValid { get; set; }

        /// <summary>
        /// Считывает объект из XML представления
        /// </summary>
        /// <param name="reader">Reader представления XML</param>
        public void ReadXml(XmlReader reader)
        {
            // An empty Schema element has no end tag; skipping it leaves TypeMapping empty.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }

            reader.ReadStartElement("Schema");
            // When the element has content, its first child must be TypeMapping, or
            // ReadStartElement throws XmlException.
            if (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
            {
                reader.ReadStartElement("TypeMapping");
                // One serializer is reused for all items. Each Deserialize call consumes one
                // TypeMap element and leaves the reader on the next, until the TypeMapping end
                // tag.
                XmlSerializer serializer = new XmlSerializer(typeof(TypeMap));
                while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                {
                    TypeMap tMap = (TypeMap)serializer.Deserialize(reader);
                    TypeMapping.Add(tMap);
                }
                reader.ReadEndElement();
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Создает XML представление объекта
        /// </summary>
        /// <param name="writer">Writer представления XML</param>
        public void WriteXml(XmlWriter writer)
        {
            // The calling serializer writes the Schema wrapper, so this method writes only
            // TypeMapping and its items, each as the concrete TypeMap class.
            writer.WriteStartElement("TypeMapping");
            XmlSerializer serializer;
            foreach (ITypeMap item in TypeMapping)
            {
                serializer = new XmlSerializer(typeof(TypeMap));
                serializer.Serialize(writer, item);
            }
            writer.WriteEndElement();
        }
        #endregion [ IXmlSerializable ]

        #region [ Methods ] ///////////////////////////////////////////////

        /// <summary>
        /// Takes CLR types; a type with no XAF type info, or one that cannot be instantiated, is
        /// left out.
        /// </summary>
        public static Schema CreateDefault(Type[] types)
        {
            if (types == null)
            {
                throw new ArgumentNullException("types");
            }

            Schema schema = new Schema();
            // This list is passed to every TypeMap.CreateDefault call in the first loop, and
            // whatever types it holds afterwards are handled by the second loop.
            List<Type> relatedDependentPersistentTypes = new List<Type>();
            foreach (Type type in types)
            {
                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                if ((typeInfo != null) && ((TypeInfo)typeInfo).CanInstantiate())
                {
                    schema.TypeMapping.Add(TypeMap.CreateDefault(typeInfo, relatedDependentPersistentTypes));
                }
            }
            foreach (Type type in relatedDependentPersistentTypes)
            {
                // Types that are already in the input array were mapped or rejected in the first
                // loop. The rest are mapped with null in place of the list, and nothing reads the
                // list again, so types are gathered only one level deep.
                if (!((IList<Type>)types).Contains(type))
                {
                    var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                    if ((typeInfo != null) && ((TypeInfo)typeInfo).CanInstantiate())
                    {
                        schema.TypeMapping.Add(TypeMap.CreateDefault(typeInfo, null));
                    }
                }
            }
            return schema;
        }

        public bool Validate()
        {
            // A schema that validated once is not checked again, even if TypeMapping has changed
            // since.
            if (IsValid)
            {
                return true;
            }
            IsValid = false;
            foreach (ITypeMap tMap in TypeMapping)
            {
                // Every failure throws, so the method either returns true or does not return at
                // all.
                if (tMap.TypeFullName.Trim() == "")
                {
                    throw new InvalidOperationException("The field value TypeFullName is empty");
                }

                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(tMap.TypeFullName);
                if (typeInfo == null)
                {
                    throw new InvalidOperationException(String.Format("Incorrect field value TypeFullName. The type <{0}> not valid", tMap.TypeFullName));
                }

                // A KeyMemberType that is neither null nor CriteriaOperator means a single key
                // member, which must exist on the type.
                if ((tMap.KeyMemberType != null) && (tMap.KeyMemberType.Trim() != "CriteriaOperator"))
                {
                    if (tMap.KeyMemberName.Trim() == "")
                    {
                        throw new InvalidOperationException("The field value KeyMemberName is empty");
                    }
                    var keymemberInfo = typeInfo.FindMember(tMap.KeyMemberName);
                    if (keymemberInfo == null)
                    {
                        throw new InvalidOperationException(String.Format("Incorrect field value KeyMemberName. The type <{0}> not valid", tMap.KeyMemberName));
                    }
                }
                else
                {
                    // Otherwise KeyMemberName may list several members separated by semicolons,
                    // and only lists with more than one entry are checked. "Code; Region" splits
                    // into Code and Region, and both must exist, while a single name such as Code
                    // passes this branch unchecked.
                    var keyCollection = tMap.KeyMemberName.Split(';').Select(x => x.Trim());
                    if (keyCollection.Count() > 1)
                    {
                        foreach (var item in keyCollection)
                        {
                            var keymemberInfo = typeInfo.FindMember(item);
                            if (keymemberInfo == null)
                            {
                                throw new InvalidOperationException(String.Format("Incorrect field value KeyMemberName. The type <{0}> not valid from {1} column list of value <{2}>", item, keyCollection.Count(), tMap.KeyMemberName));
                            }
                        }
                    }
                }


                foreach (IMemberMap mMap in tMap.MemberMapping)
                {
                    if (mMap.MemberName.Trim() == "")
                    {
                        throw new InvalidOperationException("The field value MemberName is empty");
                    }

                    var memberInfo = typeInfo.FindMember(mMap.MemberName);
                    if (memberInfo == null)
                    {
                        throw new InvalidOperationException(String.Format("Incorrect field value MemberName. The type <{0}> not valid", mMap.MemberName));
                    }

                    // A null MemberTypeName skips the type checks, but a blank one is an error.
                    if (mMap.MemberTypeName != null)
                    {
                        if (mMap.MemberTypeName.Trim() == "")
                        {
                            throw new InvalidOperationException("The field value MemberTypeName is empty");
                        }
                        var memberTypeNameInfo = XafTypesInfo.Instance.FindTypeInfo(mMap.MemberTypeName);
                        if (memberTypeNameInfo == null)
                        {
                            throw new InvalidOperationException(String.Format("Incorrect field value MemberTypeName. The type <{0}> not valid", mMap.MemberTypeName));
                        }
                        // A member of a persistent type needs its own entry in this schema: if
                        // Customer is persistent and no type map has Customer's full name,
                        // validation fails.
                        if (memberTypeNameInfo.IsPersistent)
                        {
                            if (TypeMapping.All((typeMap) => { return (typeMap.TypeFullName != memberTypeNameInfo.FullName); }))
                            {
                                throw new InvalidOperationException(String.Format("Incorrect field value MemberTypeName. The type <{0}> does not have a description in the structure", memberTypeNameInfo.FullName));
                            }
                        }
                    }
                }
            }
            // This line is reached only when every map has passed; when any check throws, IsValid
            // stays false.
            IsValid = true;
            return true;
        }

        #endregion [ Methods ]
    }    
}
