/*
 * Builds or updates one object from one imported row. It finds an existing object by the row key
 * or creates a new one, then copies each mapped cell into its member, resolving references through
 * the key manager and converting strings with type converters. After the loop it evaluates the
 * map's expressions, records the row key for the object, and fills references that earlier rows
 * left waiting for this row's key.
 */
namespace Fentania.Data
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;

    public partial class ImportOperation
    {
        /// <summary>
        /// Находит объект по ключу строки или создает новый и заполняет его свойства из строки.
        /// </summary>
        /// <remarks>
        /// References are looked up through the key manager by the referenced type's source key;
        /// a reference to a row not imported yet is set when that row is imported.
        /// </remarks>
        private object CreateObject(IRow row, ITypeInfo typeInfo, ITypeMap typeMap, IObjectSpace objectSpace)
        {
            object newObject = null;
            object key = GetKey(row, typeMap);
            if (key != null)
            {
                // When GetListNameParams returns something, the key is already a criteria string
                // and is parsed as it is. Otherwise the criteria is "KeyMember = ?" with the key
                // as its parameter.
                CriteriaOperator keyCriteria = GetListNameParams(typeMap) != null
                    ? CriteriaOperator.Parse(key.ToString())
                    : CriteriaOperator.Parse(string.Format("{0} = ?", typeMap.KeyMemberName), key);
                // Passing true makes FindObject also search objects not yet committed in this
                // object space, so two rows with the same key in one import reach the same object.
                newObject = objectSpace.FindObject(typeInfo.Type, keyCriteria, true);
            }
            if (newObject == null)
            {
                newObject = objectSpace.CreateObject(typeInfo.Type);
            }

            var importSettings = Settings as ImportSettings ?? new ImportSettings();
            foreach (IMemberMap memberMap in typeMap.MemberMapping)
            {
                IMemberInfo memberInfo = typeInfo.FindMember(memberMap.MemberName);
                // Skips members that are missing, read-only, have no column, or are filled by an
                // expression. Expression members are set after the loop by EvaluateExpressions.
                if (memberInfo == null || memberInfo.IsReadOnly || string.IsNullOrEmpty(memberMap.ColumnName)
                    || !string.IsNullOrEmpty(memberMap.MemberExpression))
                {
                    continue;
                }

                object value = row.GetValue(memberMap.ColumnName);
                // A member whose type is persistent is a reference to another object, and its cell
                // holds the source key text rather than the object.
                if (memberInfo.MemberTypeInfo.IsPersistent)
                {
                    string refValue = value == null ? "" : value.ToString();
                    if (refValue == "" || typeMap.IsEmptyReference(refValue))
                    {
                        // With SkipEmptyReferences set, an empty cell keeps the member's current
                        // reference; otherwise the reference is cleared to null.
                        if (!importSettings.SkipEmptyReferences)
                        {
                            memberInfo.SetValue(newObject, null);
                        }
                        continue;
                    }
                    object refKey = KeyManager.GetTargetKeyValue(memberInfo.MemberType, FindKeyColumnTypeName(Settings.Schema, memberInfo.MemberType),
                        FindKeyColumnName(Settings.Schema, memberInfo.MemberType), refValue);
                    value = refKey == null ? null : GetAssociationObject(memberInfo.MemberTypeInfo, refKey, objectSpace);
                    if (value == null)
                    {
                        // Unless SkipUnknownReferences is set, an unresolved reference is recorded
                        // under its source key text. In both cases the member keeps its current
                        // value for now.
                        if (!importSettings.SkipUnknownReferences)
                        {
                            AddLostObjects(refValue, memberInfo, newObject);
                        }
                        continue;
                    }
                }
                else if (value is string && memberInfo.MemberType != typeof(string))
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(memberInfo.MemberType);
                    // An empty string, or a member type with no string converter, keeps the
                    // member's current value.
                    if ((string)value == "" || !converter.CanConvertFrom(typeof(string)))
                    {
                        continue;
                    }
                    value = converter.ConvertFrom(value);
                }
                memberInfo.SetValue(newObject, value);
            }
            EvaluateExpressions(typeInfo, typeMap, objectSpace, newObject);

            // The cast expects the key column to hold a string.
            string rowValue = (string)row.GetValue(typeMap.KeyColumnName);
            SetKeyOidToExtKeys(rowValue, typeInfo, typeMap, newObject, row);
            Dictionary<object, IMemberInfo> waiting;
            // Waiting references are filled only when this row's type can be assigned to the type
            // that was expected. Each waiting object is brought into this object space with
            // GetObject before its member is set, and the entry is then removed so it is filled
            // once.
            if (lostObjects.TryGetValue(rowValue, out waiting) && lostObjectsTypes[rowValue].IsAssignableFrom(typeInfo))
            {
                foreach (KeyValuePair<object, IMemberInfo> pair in waiting)
                {
                    pair.Value.SetValue(objectSpace.GetObject(pair.Key), newObject);
                }
                lostObjects.Remove(rowValue);
            }
            return newObject;
        }
    }
}
