/*
 * Assigns string-valued properties to an object by name. GetMemberType asks XAF type info for each
 * member's declared type, and SetObjectProperties converts the text to that type before setting
 * the member.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Tools.RunCmd
{
    public static class ReflectionHelperEx
    {
        public static void SetObjectProperties(object theObject, IEnumerable<IClassProperty> properties)
        {
            foreach (var property in properties)
            {
                var memberType = GetMemberType(theObject, property.Name);
                object value;
                if (memberType == typeof(Type))
                {
                    // Type-valued members take a type name that is resolved through
                    // ReflectionHelper; an empty or null value sets null.
                    value = string.IsNullOrEmpty(property.Value) ? null : ReflectionHelper.GetType(property.Value);
                }
                else
                {
                    // Other types go through their TypeDescriptor converter, so "42" becomes the
                    // int 42 for an int member.
                    value = TypeDescriptor.GetConverter(memberType).ConvertFromString(property.Value);
                }
                ReflectionHelper.SetMemberValue(theObject, property.Name, value);
            }
        }

        public static Type GetMemberType(object theObject, string propertyName)
        {
            if (theObject == null || theObject == System.DBNull.Value)
            {
                return null;
            }
            IMemberInfo mi = XafTypesInfo.Instance.FindTypeInfo(theObject.GetType()).FindMember(propertyName);
            if (mi == null)
            {
                // An unknown member name throws here instead of being skipped.
                throw new MemberNotFoundException(theObject.GetType(), propertyName);
            }
            return mi.MemberType;
        }

    }
}
