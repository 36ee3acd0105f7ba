/*
 * Sets an object's properties from name/value string pairs. For each pair it looks up the member's
 * type through XafTypesInfo, converts the string to that type, then assigns it through
 * ReflectionHelper. Pairs are applied one at a time, so a failing conversion leaves earlier
 * properties already set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Utils;
namespace Fentania.Utils {
    public static class ReflectionHelperEx {
        public static void SetObjectProperties(object theObject, IEnumerable<IClassProperty> properties) {
            foreach(IClassProperty param in properties) {
                var type = GetMemberType(theObject, param.Name);
                object obj;
                // Type-valued members are resolved by type name rather than by a TypeDescriptor
                // converter. An empty or null value assigns null.
                if(type == typeof(Type)) {
                    obj = string.IsNullOrEmpty(param.Value) ? null : ReflectionHelper.GetType(param.Value);
                }
                else {
                    obj = TypeDescriptor.GetConverter(type).ConvertFromString(param.Value);
                }
                ReflectionHelper.SetMemberValue(theObject, param.Name, obj);
            }
        }
        public static Type GetMemberType(object theObject, string propertyName) {
            // A null or DBNull object yields null instead of a type. An unknown member name throws
            // MemberNotFoundException.
            if(theObject == null || theObject == System.DBNull.Value) return null;
            IMemberInfo mi = XafTypesInfo.Instance.FindTypeInfo(theObject.GetType()).FindMember(propertyName);
            if(mi == null) {
                throw new MemberNotFoundException(theObject.GetType(), propertyName);
            }
            return mi.MemberType;
        }
    }
}
