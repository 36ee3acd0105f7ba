/*
 * Holds a named set of export options, made of a data schema and a string-keyed bag of arbitrary
 * values, and round-trips it through XML. SaveToXml and LoadFromXml hand the object to
 * XmlSerializer, which writes and reads the ExportSettings wrapper element and calls WriteXml or
 * ReadXml for the contents. WriteXml emits Name, Schema and Parameters in that order. Each
 * parameter value is stored with its runtime type name, so ReadXml can build a matching serializer
 * when it reads the value back.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.IO;
using System.Reflection;
using System;

namespace Fentania.Data
{
    /// <summary>
    /// Настройки экспорта
    /// </summary>
    public class ExportSettings : ISettings, IXmlSerializable
    {
        #region Constructor 
        /// <summary>
        /// XmlSerializer uses this constructor when loading, so a loaded instance starts with the
        /// default name until ReadXml meets a Name element.
        /// </summary>
        public ExportSettings()
            : this(NewSettingsDefaultName)
        {
        }

        /// <summary>
        /// The initializer runs before either constructor body, so Parameters is never null, and
        /// ReadXml adds to this same dictionary.
        /// </summary>
        private readonly IDictionary<string, object> parameters = new Dictionary<string, object>();

        public ExportSettings(string name)
        {
            Name = name;
        }
        #endregion

        #region Properties
        private const string NewSettingsDefaultName = "New Settings";


        /// <summary>
        /// Параметры экспорта
        /// </summary>
        public IDictionary<string, object> Parameters
        {
            get
            {
                return parameters;
            }
        }

        /// <summary>
        /// Название 
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Схема данных экспорта
        /// </summary>
        public ISchema Schema { get; set; }
        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema() { return null; }

        /// <summary>
        /// The serializer leaves the reader on the ExportSettings element itself, so this method
        /// must consume both its start tag and its end tag; stopping anywhere else would leave the
        /// calling serializer out of step.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // Children may appear in any order; unknown elements are skipped by the default case.
            reader.ReadStartElement("ExportSettings");
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "Name":
                        Name = reader.ReadElementString("Name");
                        break;
                    case "Schema":
                        // The nested serializer reads the whole Schema element and leaves the
                        // reader on the next sibling.
                        XmlSerializer serializer = new XmlSerializer(typeof(Schema));
                        this.Schema = (Schema)serializer.Deserialize(reader);
                        break;
                    case "Parameters":
                        // A self-closing Parameters element has no end tag, so ReadStartElement
                        // followed by ReadEndElement would fail; Skip consumes the single tag
                        // instead.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            break;
                        }
                        reader.ReadStartElement("Parameters");
                        // The loop stops at the Parameters end tag, and the None check keeps it
                        // from running past the end of input.
                        while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                        {
                            // Non-Item children are skipped so that this loop keeps advancing.
                            if (reader.Name == "Item")
                            {
                                // Inside an Item, Key and Value may come in either order, and any
                                // other child is skipped.
                                reader.ReadStartElement("Item");
                                string parameterKey = null;
                                string parameterValueTypeName = null;
                                string parameterValueXml = null;
                                while (reader.IsStartElement())
                                {
                                    switch (reader.Name)
                                    {
                                        case "Key":
                                            parameterKey = reader.ReadElementString("Key");
                                            break;
                                        case "Value":
                                            // The type attribute must be read before ReadInnerXml
                                            // moves the reader past the Value element. The inner
                                            // XML is the value's own serialized element, kept as
                                            // text and parsed once its type is known.
                                            parameterValueTypeName = reader.GetAttribute("type");
                                            parameterValueXml = reader.ReadInnerXml();
                                            break;
                                        default:
                                            reader.Skip();
                                            break;
                                    }
                                }
                                // An Item with no Key or no type attribute is dropped without
                                // error. A key that is already present makes Dictionary.Add throw
                                // ArgumentException.
                                if (!string.IsNullOrEmpty(parameterKey) && !string.IsNullOrEmpty(parameterValueTypeName))
                                {
                                    // The stored text is parsed on its own with a serializer for
                                    // the resolved type: for example, type "System.Int32" with
                                    // inner XML <int>5</int> gives a boxed 5.
                                    XmlSerializer serializerValue = new XmlSerializer(ResolveParameterType(parameterValueTypeName));
                                    object parameterValue = serializerValue.Deserialize(new StringReader(parameterValueXml));
                                    Parameters.Add(parameterKey, parameterValue);
                                }
                                reader.ReadEndElement();
                            }
                            else
                            {
                                reader.Skip();
                            }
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
        /// Resolves a type name read from the file against two assemblies only, the core library
        /// that holds System.Object and the assembly that contains ExportSettings. An
        /// assembly-qualified name is accepted only when it matches one of them, and a plain name
        /// is tried in each in turn. Any other name gives null, because throwOnError is false.
        /// </summary>
        private static Type ResolveParameterType(string typeName)
        {
            Assembly[] assemblies = { typeof(object).Assembly, typeof(ExportSettings).Assembly };
            return Type.GetType(
                typeName,
                assemblyName =>
                {
                    foreach (Assembly assembly in assemblies)
                    {
                        if (AssemblyName.ReferenceMatchesDefinition(assemblyName, assembly.GetName()))
                        {
                            return assembly;
                        }
                    }
                    return null;
                },
                (assembly, name, ignoreCase) =>
                {
                    if (assembly != null)
                    {
                        return assembly.GetType(name, false, ignoreCase);
                    }
                    foreach (Assembly candidate in assemblies)
                    {
                        Type type = candidate.GetType(name, false, ignoreCase);
                        if (type != null)
                        {
                            return type;
                        }
                    }
                    return null;
                },
                false);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("Name", Name);

            XmlSerializer serializer = new XmlSerializer(typeof(Schema));
            // The ISchema property is written with a serializer for the concrete Schema class,
            // which is also how ReadXml reads it back.
            serializer.Serialize(writer, this.Schema);

            writer.WriteStartElement("Parameters");
            foreach (KeyValuePair<string, object> item in Parameters)
            {
                writer.WriteStartElement("Item");
                writer.WriteElementString("Key", item.Key);
                // The runtime type of each value picks its serializer, so every value must be
                // non-null. The type attribute records FullName without an assembly, so
                // ResolveParameterType can map it back only for types in the two assemblies it
                // searches.
                XmlSerializer serializerValue = new XmlSerializer(item.Value.GetType());
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("type", item.Value.GetType().FullName);
                serializerValue.Serialize(writer, item.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        #endregion
        #region Methods 
        /// <summary>
        /// FileMode.CreateNew throws IOException when the file already exists, so this method never
        /// overwrites a file.
        /// </summary>
        public void SaveToXml(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ExportSettings));
                serializer.Serialize(fs, this);
            }
        }

        public static ExportSettings LoadFromXml(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Because DTDs are prohibited, a document that contains one throws XmlException.
                // The null resolver keeps the reader from fetching external resources. Dropping
                // whitespace lets the loops in ReadXml see the elements directly.
                XmlReaderSettings readerSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null,
                    IgnoreWhitespace = true
                };
                using (XmlReader xmlReader = XmlReader.Create(fs, readerSettings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ExportSettings));
                    return (ExportSettings)serializer.Deserialize(xmlReader);
                }
            }
        }
        #endregion
    }    
}
