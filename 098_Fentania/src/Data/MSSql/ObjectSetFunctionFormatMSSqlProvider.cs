/*
 * Builds SQL Server text for an object-set criteria function. The result is an EXISTS test of
 * whether the value in the first operand appears as an item of an object set. That set must match
 * the current global context and user name, plus the given local context and owner id. Table and
 * column names come from the XPO dictionary's class info for XPObjectSetItem and XPObjectSet, with
 * fixed default names used when a class or member is not found.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.Data.MSSql
{
    public class ObjectSetFunctionFormatMSSqlProvider : IObjectSetFunctionFormatProvider
    {
        /// <summary>
        /// Doubles single quotes so that the value can sit inside an N'...' literal.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public string Format(Type providerType, params string[] operands)
        {
            // Fewer than three operands give the literal false.
            var count = operands.Length;
            if (count < 3)
                return "false";
            string keyFieldName;
            // The optional fourth operand names the key type. The text after its first single
            // quote is lowercased and picks the column: for example N'Int' gives "int" and the int
            // key column, "guid" gives the Guid column, and anything else gives the string column.
            if (count > 3)
            {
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
                // With exactly three operands, the Guid key column is used.
                keyFieldName = XPObjectSetItem.GuidKeyPropertyName;
            }
            var itemClassInfo = DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary.QueryClassInfo(typeof(XPObjectSetItem));
            var itemTableName = itemClassInfo != null ? itemClassInfo.TableName : "XPObjectSetItem";
            var objectSetMember = itemClassInfo != null ? itemClassInfo.GetPersistentMember("XPObjectSet") : null;
            var objectSetField = objectSetMember != null ? objectSetMember.MappingField : "XPObjectSet";
            var itemKeyMember = itemClassInfo != null ? itemClassInfo.GetPersistentMember(keyFieldName) : null;
            var itemKeyField = itemKeyMember != null ? itemKeyMember.MappingField : keyFieldName;
            var objectSetClassInfo = DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary.QueryClassInfo(typeof(XPObjectSet));
            var objectSetTableName = objectSetClassInfo != null ? objectSetClassInfo.TableName : "XPObjectSet";
            var keyProperty = objectSetClassInfo != null ? objectSetClassInfo.KeyProperty : null;
            var objectSetKeyField = keyProperty != null ? keyProperty.MappingField : "Oid";
            var globalContextMember = objectSetClassInfo != null ? objectSetClassInfo.GetPersistentMember("GlobalContext") : null;
            var globalContextField = globalContextMember != null ? globalContextMember.MappingField : "GlobalContext";
            var userNameMember = objectSetClassInfo != null ? objectSetClassInfo.GetPersistentMember("CurrentUserName") : null;
            var userNameField = userNameMember != null ? userNameMember.MappingField : "CurrentUserName";
            var localContextMember = objectSetClassInfo != null ? objectSetClassInfo.GetPersistentMember("LocalContext") : null;
            var localContextField = localContextMember != null ? localContextMember.MappingField : "LocalContext";
            var ownerIdMember = objectSetClassInfo != null ? objectSetClassInfo.GetPersistentMember("OwnerId") : null;
            var ownerIdField = ownerIdMember != null ? ownerIdMember.MappingField : "OwnerId";
            // Operands 1 and 2 are inserted as SQL text that is already formatted; only the exact
            // literal N'null' becomes an IS NULL test.
            var localContextCondition = operands[1] == "N'null'" ? string.Format("X2.[{0}] is null", localContextField) : string.Format("X2.[{0}] = {1}", localContextField, operands[1]);
            var ownerIdCondition = operands[2] == "N'null'" ? string.Format("X2.[{0}] is null", ownerIdField) : string.Format("X2.[{0}] = {1}", ownerIdField, operands[2]);
            // X1 is the item table, joined to the set table X2 on the item's set field and the
            // set's key. Only the global context and user name are escaped here, because they are
            // placed inside N'...' literals.
            return string.Format("EXISTS(SELECT * FROM ([dbo].[{0}] X1 INNER JOIN [dbo].[{1}] X2 ON (X1.[{2}] = X2.[{3}])) WHERE ((X1.[{4}] = {5}) AND (X2.[{6}] = N'{7}') AND (X2.[{8}] = N'{9}') AND ({10}) AND ({11})))", itemTableName, objectSetTableName, objectSetField, objectSetKeyField, itemKeyField, operands[0], globalContextField, EscapeSqlLiteral(ObjectSet.GetGlobalContext()), userNameField, EscapeSqlLiteral(DevExpress.ExpressApp.SecuritySystem.CurrentUserName), localContextCondition, ownerIdCondition);
        }
    }
}
