// Stand-in for the Lanvafen OLAP core library, which is not available here.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Lanvafen.Olap.Core {
    // Objects as XML text (XmlSerializer of the object's own type) and back.
    public static class XmlSerializationUtility {
        public static string Obj2XmlStr(this object obj, string defaultNamespace = null) {
            var serializer = new XmlSerializer(obj.GetType(), defaultNamespace);
            using (var text = new StringWriter()) {
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true })) {
                    serializer.Serialize(writer, obj);
                }
                return text.ToString();
            }
        }

        public static T XmlStr2Obj<T>(this string str) {
            return (T) XmlStr2Obj(typeof (T), str);
        }

        public static object XmlStr2Obj(Type type, string str) {
            using (var reader = new StringReader(str)) {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
