/*
 * Keeps a named set of import options, made of a data schema and a string-keyed dictionary of
 * typed values, and serializes it to and from XML through XmlSerializer. The serializer wraps the
 * ImportSettings element around the output of WriteXml and hands that element to ReadXml. The two
 * boolean options, SkipUnknownReferences and SkipEmptyReferences, have no fields of their own.
 * Their properties read and write entries of the same dictionary, so they are saved and loaded as
 * ordinary parameters. SaveToXml writes a new file, and LoadFromXml reads one back through a
 * restricted reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Fentania.Data
{
    /// <summary>
    /// Параметры импорта
    /// </summary>
    public class ImportSettings : ISettings, IXmlSerializable
    {
        #region Constructor 
        /// <summary>
        /// XmlSerializer needs this constructor, so a loaded instance is named "New Settings" until
        /// ReadXml meets a Name element.
        /// </summary>
        public ImportSettings()
            : this(NewSettingsDefaultName)
        {
        }
        /// <summary>
        /// The dictionary is created before any constructor body runs, so it exists for ReadXml and
        /// for the two option properties.
        /// </summary>
        private readonly IDictionary<string, object> parameters = new Dictionary<string, object>();

        public ImportSettings(string name)
        {
            Name = name;
        }
        #endregion

        #region Properties
        private const string NewSettingsDefaultName = "New Settings";

        /// <summary>
        /// These are the dictionary keys under which the two option properties are stored; they
        /// appear as Key elements in the saved file.
        /// </summary>
        private const string SkipUnknownReferencesName = "SkipUnknownReferences";

        private const string SkipEmptyReferencesName = "SkipEmptyReferences";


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
        /// Схема данных импорта
        /// </summary>
        public ISchema Schema { get; set; }
        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema() { return null; }

        public void ReadXml(XmlReader reader)
        {
            // The reader arrives on the ImportSettings wrapper element, which this method must
            // consume from its start tag to its end tag. Children may come in any order, and
            // unknown ones are skipped.
            reader.ReadStartElement("ImportSettings");
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "Name":
                        Name = reader.ReadElementString("Name");
                        break;
                    case "Schema":
                        XmlSerializer serializer = new XmlSerializer(typeof(Schema));
                        this.Schema = (Schema)serializer.Deserialize(reader);
                        break;
                    case "Parameters":
                        // A self-closing Parameters element has no content and no end tag, so it
                        // is skipped in one step instead of being opened.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            break;
                        }
                        reader.ReadStartElement("Parameters");
                        while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                        {
                            // Whitespace, text and foreign elements between items go to the else
                            // branch and are skipped, which keeps the loop moving.
                            if (reader.Name == "Item")
                            {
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
                                            // The type attribute has to be read before
                                            // ReadInnerXml moves past the Value element. The inner
                                            // XML is kept as text and parsed once its type is
                                            // resolved.
                                            parameterValueTypeName = reader.GetAttribute("type");
                                            parameterValueXml = reader.ReadInnerXml();
                                            break;
                                        default:
                                            reader.Skip();
                                            break;
                                    }
                                }
                                // Items that lack a key or a type are ignored. Add rejects a key
                                // seen twice with ArgumentException.
                                if (!string.IsNullOrEmpty(parameterKey) && !string.IsNullOrEmpty(parameterValueTypeName))
                                {
                                    // For example, <Value
                                    // type="System.Boolean"><boolean>true</boolean></Value>
                                    // resolves System.Boolean from the core library and yields a
                                    // boxed true.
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
        /// Only the core library and the assembly of this class are searched. An assembly-qualified
        /// name must match one of them, a plain name is tried in each, and anything else resolves
        /// to null because throwOnError is false.
        /// </summary>
        private static Type ResolveParameterType(string typeName)
        {
            Assembly[] assemblies = { typeof(object).Assembly, typeof(ImportSettings).Assembly };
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
            // matching how ReadXml reads it.
            serializer.Serialize(writer, this.Schema);

            writer.WriteStartElement("Parameters");
            foreach (KeyValuePair<string, object> item in Parameters)
            {
                writer.WriteStartElement("Item");
                writer.WriteElementString("Key", item.Key);
                // The runtime type of each value picks its serializer, so values must be non-null.
                // The recorded FullName carries no assembly, so only types from the two searched
                // assemblies can be read back.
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

        #region [ ISettings ]
        /// <summary>
        /// Returns false when the entry is missing, and the stored value must be a bool or the cast
        /// throws InvalidCastException. The setter uses the indexer, so it replaces any earlier
        /// entry. For example, setting true and saving writes an Item with Key
        /// SkipUnknownReferences, type System.Boolean and value
        /// &lt;boolean&gt;true&lt;/boolean&gt;.
        /// </summary>
        public bool SkipUnknownReferences
        {
            get
            {
                object parameterValue;
                return (parameters.TryGetValue(SkipUnknownReferencesName, out parameterValue) && (bool)parameterValue);
            }
            set
            {
                parameters[SkipUnknownReferencesName] = value;
            }
        }

        /// <summary>
        /// Works like SkipUnknownReferences under its own key: a missing entry means false, and an
        /// entry that is not a bool makes the cast throw.
        /// </summary>
        public bool SkipEmptyReferences
        {
            get
            {
                object parameterValue;
                return (parameters.TryGetValue(SkipEmptyReferencesName, out parameterValue) && (bool)parameterValue);
            }
            set
            {
                parameters[SkipEmptyReferencesName] = value;
            }
        }
        #endregion [ ISettings ]
        #region Methods
        public void SaveToXml(string fileName)
        {
            // CreateNew refuses to overwrite, so an existing file causes IOException.
            using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ImportSettings));
                serializer.Serialize(fs, this);
            }
        }

        /// <summary>
        /// Загружает параметры из xml-файла
        /// </summary>
        /// <param name="fileName">Имя файла</param>
        /// <returns>Параметры импорта</returns>
        public static ImportSettings LoadFromXml(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // Because DTDs are prohibited, a document that contains one throws XmlException.
                // No resolver is set, so no external resource is fetched. Whitespace is dropped
                // before ReadXml sees the nodes.
                XmlReaderSettings readerSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null,
                    IgnoreWhitespace = true
                };
                using (XmlReader xmlReader = XmlReader.Create(fs, readerSettings))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ImportSettings));
                    return (ImportSettings)serializer.Deserialize(xmlReader);
                }
            }
        }
        #endregion
    }
}
