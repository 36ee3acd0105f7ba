/*
 * Reads the attributes that describe business operations, operation services and their properties.
 * Each getter returns a fixed fallback when the attribute is absent. Most getters look only at
 * attributes declared on the member itself and not inherited ones; the context-property check is
 * the exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Fentania.BC.BusinessOperations.Attributes;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;

namespace Fentania.BC.BusinessOperations {
    public static class BusinessOperationTypeReflector {
        public static string GetDisplayNameAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            // Returns null when no DisplayNameAttribute is present, so callers must handle a
            // missing name.
            return attributes.Length > 0 ? ((DisplayNameAttribute)attributes[0]).DisplayName : null;
        }

        public static string GetDisplayNameAttributeValue(PropertyInfo propertyInfo) {
            object[] attributes = propertyInfo.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            // Falls back to the property's own name, so a property always has a display name.
            return attributes.Length > 0 ? ((DisplayNameAttribute)attributes[0]).DisplayName : propertyInfo.Name;
        }
        public static PropertyInfo GetContextProperty(IList<PropertyInfo> propertyInfoList) {
            // Uses inherit true, unlike the other lookups, so a ContextPropertyAttribute on an
            // overridden base property still counts; the first marked property in list order wins,
            // or null if none is marked.
            return propertyInfoList.FirstOrDefault(propertyInfo => propertyInfo.IsDefined(typeof(ContextPropertyAttribute), true));
        }

        public static bool IsPropertyBrowsable(PropertyInfo propertyInfo) {
            object[] attributes = propertyInfo.GetCustomAttributes(typeof(BrowsableAttribute), false);
            // A property with no BrowsableAttribute counts as browsable.
            return attributes.Length == 0 || ((BrowsableAttribute)attributes[0]).Browsable;
        }

        /// <summary>
        /// For a non-generic type, returns the type itself. For a type with one generic argument it
        /// returns that argument, so List&lt;Order&gt; gives Order. For more arguments it returns
        /// null, so Dictionary&lt;K,V&gt; gives null.
        /// </summary>
        public static Type DetermineDataType(Type type) {
            Type[] arguments = type.GetGenericArguments();
            return arguments.Length == 0 ? type :
                arguments.Length != 1 ? null : arguments[0];
        }

        public static string GetIdAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(IdAttribute), false);
            return attributes.Length > 0 ? ((IdAttribute)attributes[0]).Id : null;
        }
        public static Type GetDefaultOperationServiceTypeAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(DefaultOperationServiceAttribute), false);
            return attributes.Length > 0 ? ((DefaultOperationServiceAttribute)attributes[0]).Type : null;
        }

        public static string GetDescriptionAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // Returns an empty string, not null, when there is no description.
            return attributes.Length > 0 ? ((DescriptionAttribute)attributes[0]).Description : string.Empty;
        }
        /// <summary>
        /// Each BusinessOperationCategoryAttribute on the type adds one entry. With none, the
        /// result is null rather than an empty array.
        /// </summary>
        public static string[] GetCategoryAttributeValues(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(BusinessOperationCategoryAttribute), false);
            if(attributes.Length > 0) {
                string[] categories = new string[attributes.Length];
                for(int i = 0; i < attributes.Length; i++) {
                    categories[i] = ((BusinessOperationCategoryAttribute) attributes[i]).Category;
                }
                return categories;
            }
            return null;
        }

        public static bool IsDefaultCategory(string categoryName) {
            // Null or empty names are rejected before an attribute is built to compare against the
            // default.
            if(string.IsNullOrEmpty(categoryName)) { 
                return false;
            }
            return new BusinessOperationCategoryAttribute(categoryName).IsDefaultAttribute();
        }

        public static string GetDefalultCategoryAttributeValue() {
            return BusinessOperationCategoryAttribute.Default.Category;
        }

        public static string GetDescriptionAttributeValue(PropertyInfo propertyInfo) {
            object[] attributes = propertyInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? ((DescriptionAttribute)attributes[0]).Description : string.Empty;
        }
        public static ContextViewType GetContextViewTypeAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(ContextViewTypeAttribute), false);
            // Types without the attribute are treated as usable with any view type.
            return attributes.Length > 0 ? ((ContextViewTypeAttribute)attributes[0]).ViewType : ContextViewType.Any;
        }

        public static ExecutionWays GetExecutionWayAttributeValue(Type type) {
            var attribute = Attribute.GetCustomAttribute(type, typeof (ExecutionWayAttribute), false);
            // Operations without an ExecutionWayAttribute default to asynchronous execution.
            return attribute == null ? ExecutionWays.Asynchronous : ((ExecutionWayAttribute) attribute).ExecutionWay;
        }

        public static string GetImageNameAttributeValue(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(ImageNameAttribute), false);
            // Returns an empty string when no image is named.
            return attributes.Length > 0 ? ((ImageNameAttribute)attributes[0]).ImageName : string.Empty;
        }
    }
}
