/*
 * XPO value converter that stores a reference type T as an XML string column and rebuilds it by
 * deserializing; null maps to null in both directions.
 */
using System;
using DevExpress.Xpo.Metadata;
using Lanvafen.Olap.Core;

namespace Fentania.Olap
{
    public class ObjectXmlValueConverter<T> : ValueConverter
        where T : class
    {
        public override object ConvertToStorageType(object value)
        {
            return value != null ? XmlSerializationUtility.Obj2XmlStr(value) : null;
        }

        public override object ConvertFromStorageType(object value)
        {
            return value != null ? XmlSerializationUtility.XmlStr2Obj<T>((string) value) : default(T);
        }

        public override Type StorageType
        {
            get { return typeof (string); }
        }
    }
}
