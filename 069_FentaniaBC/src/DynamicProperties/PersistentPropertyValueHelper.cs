/*
 * Stores and reads values of a typed property in an IPersistentPropertyValue record. SetValue and
 * GetValue each branch on the property's declared type. Each branch picks one typed column:
 * ValueString, ValueType, ValueBoolean, ValueInteger, ValueFloat, ValueDouble, ValueDecimal or
 * ValueDateTime. Enums share ValueInteger with int. References to domain components are kept as
 * their key rendered as a string. OnValueChanged is a separate hook that forwards a change
 * notification to the owner of an instance property.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace Fentania.BC.DynamicProperties
{
    public static class PersistentPropertyValueHelper
    {
        public static void SetValue(this IPersistentPropertyValue instance, object value)
        {
            // A missing property info or property type makes SetValue return without storing
            // anything and without an error.
            if (instance.PropertyInfo == null)
                return;
            if (instance.PropertyInfo.PropertyType == null)
                return;
            // Null always passes this check, while a non-null value must be an instance of the
            // declared type. For example, a boxed long given for an int property throws here
            // before any column is written.
            if (value != null && !instance.PropertyInfo.PropertyType.IsInstanceOfType(value))
                throw new InvalidCastException(String.Format("Can not assign value type: {0} with property type: {1} for property {2}", value.GetType(), instance.PropertyInfo.PropertyType, instance.PropertyInfo.Name));

            // Exactly one column is written per call and the method returns at once. The
            // exact-type tests run before the enum, nullable-enum and domain-component tests.
            if (instance.PropertyInfo.PropertyType == typeof(string))
            {
                instance.ValueString = value as string;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(Type))
            {
                instance.ValueType = value as Type;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(bool))
            {
                instance.ValueBoolean = (bool)value;
                return;
            }
            // For nullable types the "as" conversion turns a null input into null, so clearing the
            // value stores null in the column.
            if (instance.PropertyInfo.PropertyType == typeof(bool?))
            {
                instance.ValueBoolean = value as bool?;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(int))
            {
                instance.ValueInteger = (int)value;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(int?))
            {
                instance.ValueInteger = value as int?;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(float))
            {
                instance.ValueFloat = (float)value;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(float?))
            {
                instance.ValueFloat = value as float?;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(double))
            {
                instance.ValueDouble = (double)value;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(double?))
            {
                instance.ValueDouble = value as double?;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(decimal))
            {
                instance.ValueDecimal = (decimal)value;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(decimal?))
            {
                instance.ValueDecimal = value as decimal?;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(DateTime))
            {
                instance.ValueDateTime = (DateTime)value;
                return;
            }
            if (instance.PropertyInfo.PropertyType == typeof(DateTime?))
            {
                instance.ValueDateTime = value as DateTime?;
                return;
            }

            // An enum is stored as its integer value in ValueInteger, the same column used for int
            // properties.
            if (instance.PropertyInfo.PropertyType.IsEnum)
            {
                instance.ValueInteger = (int)value;
                return;
            }
            // A nullable enum whose value is null stores null in ValueInteger; otherwise its
            // integer value is stored.
            if (instance.PropertyInfo.PropertyType.IsGenericType && instance.PropertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) && instance.PropertyInfo.PropertyType.GetGenericArguments()[0].IsEnum)
            {
                instance.ValueInteger = value == null ? (int?)null : (int)value;
                return;
            }
            // Any other type is looked up in the XAF type info. Only a domain component with a key
            // member is stored, as its key string in ValueString. A type matching no branch leaves
            // every column unchanged and raises no error.
            var TypeInfo = XafTypesInfo.Instance.FindTypeInfo(instance.PropertyInfo.PropertyType);
            if (TypeInfo != null && TypeInfo.IsDomainComponent && TypeInfo.KeyMember != null)
            {
                if (value == null)
                {
                    instance.ValueString = null;
                    return;
                }
                // The object space is found from the referenced object, so that object must
                // already belong to one, or the next line throws.
                var os = XPObjectSpace.FindObjectSpaceByObject(value);
                if (os == null)
                    throw new InvalidOperationException("Can not get ObjectSpace by object: " + value);
                instance.ValueString = os.GetKeyValueAsString(value);
            }
        }
        /// <summary>
        /// Reads the column chosen by the same type tests as SetValue, so a value written for one
        /// declared type is read back from the same column.
        /// </summary>
        public static object GetValue(this IPersistentPropertyValue instance)
        {
            // A missing property info or property type reads as null.
            if (instance.PropertyInfo == null)
                return null;
            if (instance.PropertyInfo.PropertyType == null)
                return null;

            if (instance.PropertyInfo.PropertyType == typeof(string))
            {
                return instance.ValueString;
            }
            if (instance.PropertyInfo.PropertyType == typeof(Type))
            {
                return instance.ValueType;
            }
            if (instance.PropertyInfo.PropertyType == typeof(bool))
            {
                // Non-nullable types turn a null column into the type's default. For example, a
                // bool property whose ValueBoolean is null reads as false, and an int property
                // reads as 0.
                return instance.ValueBoolean ?? false;
            }
            if (instance.PropertyInfo.PropertyType == typeof(bool?))
            {
                // Nullable types return the column as it is, so null stays null.
                return instance.ValueBoolean;
            }
            if (instance.PropertyInfo.PropertyType == typeof(int))
            {
                return instance.ValueInteger ?? 0;
            }
            if (instance.PropertyInfo.PropertyType == typeof(int?))
            {
                return instance.ValueInteger;
            }
            if (instance.PropertyInfo.PropertyType == typeof(float))
            {
                return instance.ValueFloat ?? 0;
            }
            if (instance.PropertyInfo.PropertyType == typeof(float?))
            {
                return instance.ValueFloat;
            }
            if (instance.PropertyInfo.PropertyType == typeof(double))
            {
                return instance.ValueDouble ?? 0;
            }
            if (instance.PropertyInfo.PropertyType == typeof(double?))
            {
                return instance.ValueDouble;
            }
            if (instance.PropertyInfo.PropertyType == typeof(decimal))
            {
                return instance.ValueDecimal ?? 0;
            }
            if (instance.PropertyInfo.PropertyType == typeof(decimal?))
            {
                return instance.ValueDecimal;
            }
            if (instance.PropertyInfo.PropertyType == typeof(DateTime))
            {
                return instance.ValueDateTime ?? default(DateTime);
            }
            if (instance.PropertyInfo.PropertyType == typeof(DateTime?))
            {
                return instance.ValueDateTime;
            }
            if (instance.PropertyInfo.PropertyType.IsEnum)
            {
                // An enum property with no stored integer returns the enum's zero value.
                if (instance.ValueInteger == null)
                    return Enum.ToObject(instance.PropertyInfo.PropertyType, 0);
                return Enum.ToObject(instance.PropertyInfo.PropertyType, instance.ValueInteger);
            }
            if (instance.PropertyInfo.PropertyType.IsGenericType && instance.PropertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) && instance.PropertyInfo.PropertyType.GetGenericArguments()[0].IsEnum)
            {
                // A nullable enum with no stored integer reads as null, unlike the plain enum
                // branch, which returns the zero value.
                if (instance.ValueInteger == null)
                    return null;
                return Enum.ToObject(instance.PropertyInfo.PropertyType.GetGenericArguments()[0], instance.ValueInteger);
            }
            // For a domain component, the stored key string is turned back into a key with
            // GetObjectKey and then loaded with GetObjectByKey. A blank or whitespace string reads
            // as null.
            var TypeInfo = XafTypesInfo.Instance.FindTypeInfo(instance.PropertyInfo.PropertyType);
            if (TypeInfo != null && TypeInfo.IsDomainComponent)
            {
                if (String.IsNullOrWhiteSpace(instance.ValueString))
                    return null;
                // Here the object space is found from the persistent value record itself, not from
                // a referenced object. If the record has none, control falls through to the final
                // null.
                var os = XPObjectSpace.FindObjectSpaceByObject(instance);
                if (os != null)
                {
                    var key = os.GetObjectKey(instance.PropertyInfo.PropertyType, instance.ValueString);
                    return os.GetObjectByKey(instance.PropertyInfo.PropertyType, key);
                }
            }
            // Types not handled by any branch above read as null.
            return null;
        }
        /// <summary>
        /// Acts only when PropertyInfo is an IInstanceProperty whose owner implements
        /// IXPReceiveOnChangedFromXPPropertyDescriptor, passing it the property name. Any other
        /// combination returns without effect.
        /// </summary>
        public static void OnValueChanged(this IPersistentPropertyValue instance)
        {
            var dynamic = instance.PropertyInfo as IInstanceProperty;
            if (dynamic == null)
                return;
            var propDescriptor = dynamic.PropertyOwner as IXPReceiveOnChangedFromXPPropertyDescriptor;
            if (propDescriptor != null)
                propDescriptor.FireChangedByXPPropertyDescriptor(instance.PropertyInfo.Name);
        }
    }
}
