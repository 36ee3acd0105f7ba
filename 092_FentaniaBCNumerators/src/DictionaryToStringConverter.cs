using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Конвертер для хранения словаря реальных индексов в базе данных.
    /// </summary>
    public class DictionaryToStringConverter : ValueConverter
    {
        /// <summary>
        /// Конвертирует в строку объект типа Dictionary &lt;string, long&gt;.
        /// </summary>
        /// <param name="obj">Словарь.</param>
        /// <returns>Сериализованный словарь в формате строки.</returns>
        public override Object ConvertToStorageType(Object obj)
        {
            String strValue = String.Empty;
            // Each pair is written as "key=value;", so {"A"=3,"B"=7} becomes "A=3;B=7;". A key
            // that contains '=' or ';' cannot be read back correctly.
            foreach (KeyValuePair<String, long> pair in obj as Dictionary<String, long>)
                strValue += String.Format("{0}={1};", pair.Key, pair.Value);
            return strValue;
        }

        /// <summary>
        /// Десериализует строку и восстанавливает словарь типа Dictionary &lt;string, long&gt;.
        /// </summary>
        /// <param name="value">Сериализованный словарь.</param>
        /// <returns>Десериализованный словарь.</returns>
        public override Object ConvertFromStorageType(Object value)
        {
            Dictionary<String, long> dictionary = new Dictionary<String, long>();
            // Any value that is not a string, null included, gives an empty dictionary.
            if (value is String)
            {
                String[] strValues = (value as String).Split(';');
                // Splitting on ';' leaves an empty piece after the trailing separator, and that
                // piece is skipped.
                foreach (String strValue in strValues)
                    if (!String.IsNullOrEmpty(strValue))
                    {
                        String[] keyValue = strValue.Split('=');
                        String key = keyValue[0];
                        // Throws if the piece has no '=' or if the value is not a valid long; Add
                        // throws when a key appears twice.
                        long val = Convert.ToInt64(keyValue[1]);
                        dictionary.Add(key, val);
                    }
            }
            return dictionary;
        }

        /// <summary>
        /// Возвращает тип хранения словарей.
        /// </summary>
        public override System.Type StorageType { get { return typeof(String); } }
    }
}
