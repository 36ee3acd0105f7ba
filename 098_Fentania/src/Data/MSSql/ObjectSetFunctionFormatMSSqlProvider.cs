using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.Data.MSSql
{
    public class ObjectSetFunctionFormatMSSqlProvider : IObjectSetFunctionFormatProvider
    {
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Operands: 0 is the set id, 1 the local context, 2 the owner id, 3 an optional quoted key
        /// type. Fewer than three gives "false".
        /// </summary>
        public string Format(Type providerType, params string[] operands)
        {
            var count = operands.Length;
            if (count < 3)
                return "false";
            string keyFieldName;
            if (count > 3)
            {
                // The key type is taken from between the first pair of quotes in operand 3, for
                // example "N'Int'" gives "int"; anything other than int or guid uses the string
                // key.
                var keyType = operands[3].Split(new[] { "\'", "\'" }, StringSplitOptions.None)[1].ToLower();
                switch (keyType)
                {
                    case "int":
                        keyFieldName = XPObjectSetItem.IntKeyPropertyName;
                        break;
                    case "guid":
                        keyFieldName = XPObjectSetItem.GuidKeyPropertyName;
                        break;
                    default:
                        keyFieldName = XPObjectSetItem.StringKeyPropertyName;
                        break;
                }
            }
            else
            {
                keyFieldName = XPObjectSetItem.GuidKeyPropertyName;
            }
            // Table and column names come from the XPO dictionary when it has them, and otherwise
            // from the class and member names.
            var classInfo1 = DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary.QueryClassInfo(typeof(XPObjectSetItem));
            var tableName1 = classInfo1 != null ? classInfo1.TableName : "XPObjectSetItem";
            var persistentMember1 = classInfo1 != null ? classInfo1.GetPersistentMember("XPObjectSet") : null;
            var mappigField1 = persistentMember1 != null ? persistentMember1.MappingField : "XPObjectSet";
            var persistentMember2 = classInfo1 != null ? classInfo1.GetPersistentMember(keyFieldName) : null;
            var mappingField2 = persistentMember2 != null ? persistentMember2.MappingField : keyFieldName;
            var classInfo2 = DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary.QueryClassInfo(typeof(XPObjectSet));
            var tableName2 = classInfo2 != null ? classInfo2.TableName : "XPObjectSet";
            var keyProperty = classInfo2 != null ? classInfo2.KeyProperty : null;
            var mappingField3 = keyProperty != null ? keyProperty.MappingField : "Oid";
            var persistentMember3 = classInfo2 != null ? classInfo2.GetPersistentMember("GlobalContext") : null;
            var mappingField4 = persistentMember3 != null ? persistentMember3.MappingField : "GlobalContext";
            var persistentMember4 = classInfo2 != null ? classInfo2.GetPersistentMember("CurrentUserName") : null;
            var mappingField5 = persistentMember4 != null ? persistentMember4.MappingField : "CurrentUserName";
            var persistentMember5 = classInfo2 != null ? classInfo2.GetPersistentMember("LocalContext") : null;
            var mappingField6 = persistentMember5 != null ? persistentMember5.MappingField : "LocalContext";
            var persistentMember6 = classInfo2 != null ? classInfo2.GetPersistentMember("OwnerId") : null;
            var mappingField7 = persistentMember6 != null ? persistentMember6.MappingField : "OwnerId";
            // The literal N'null' becomes an IS NULL test, because "= null" never matches in SQL.
            var str1 = operands[1] == "N'null'" ? (object)string.Format("X2.[{0}] is null", (object)mappingField6) : (object)string.Format("X2.[{0}] = {1}", (object)mappingField6, (object)operands[1]);
            var str2 = operands[2] == "N'null'" ? (object)string.Format("X2.[{0}] is null", (object)mappingField7) : (object)string.Format("X2.[{0}] = {1}", (object)mappingField7, (object)operands[2]);
            // Context and user are embedded with quotes doubled; operands 0 to 2 go into the SQL
            // as they are passed.
            var str3 = string.Format("EXISTS(SELECT * FROM ([dbo].[{0}] X1 INNER JOIN [dbo].[{1}] X2 ON (X1.[{2}] = X2.[{3}])) WHERE ((X1.[{4}] = {5}) AND (X2.[{6}] = N'{7}') AND (X2.[{8}] = N'{9}') AND ({10}) AND ({11})))", (object)tableName1, (object)tableName2, (object)mappigField1, (object)mappingField3, (object)mappingField2, (object)operands[0], (object)mappingField4, (object)EscapeSqlLiteral(ObjectSet.GetGlobalContext()), (object)mappingField5, (object)EscapeSqlLiteral(DevExpress.ExpressApp.SecuritySystem.CurrentUserName), (object)str1, (object)str2);
            return str3;
        }
    }
}
