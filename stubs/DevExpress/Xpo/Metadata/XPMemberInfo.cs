// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata {
    // A member of a persistent class (or of a struct stored inside one). It is stored when marked
    // [Persistent], or when it is public (a property or a field), writable, not [NonPersistent] and of a storable type: a plain
    // value, a persistent object, a struct of stored members, or any type with a [ValueConverter].
    public class XPMemberInfo {
        readonly PropertyInfo property;
        readonly FieldInfo fieldInfo;
        readonly Attribute[] attributes;
        List<XPMemberInfo> subMembers;
        bool? isPersistent;

        internal XPMemberInfo(XPClassInfo owner, MemberInfo member) {
            Owner = owner;
            property = member as PropertyInfo;
            fieldInfo = member as FieldInfo;
            Name = member.Name;
            MemberType = property != null ? property.PropertyType : fieldInfo.FieldType;
            attributes = member.GetCustomAttributes(true).OfType<Attribute>().ToArray();
            ValueConverterAttribute converter = (ValueConverterAttribute)FindAttributeInfo(typeof(ValueConverterAttribute));
            if (converter != null) Converter = converter.Converter;
        }

        public XPClassInfo Owner { get; private set; }
        public string Name { get; private set; }
        public Type MemberType { get; private set; }
        public ValueConverter Converter { get; private set; }
        public Attribute[] Attributes {
            get { return attributes; }
        }
        public Type StorageType {
            get { return Converter != null ? Converter.StorageType : MemberType; }
        }
        public string MappingField {
            get {
                PersistentAttribute persistent = (PersistentAttribute)FindAttributeInfo(typeof(PersistentAttribute));
                return persistent != null && !string.IsNullOrEmpty(persistent.MapTo) ? persistent.MapTo : Name;
            }
        }
        public bool IsReadOnly {
            get { return property != null ? property.GetSetMethod(true) == null : fieldInfo.IsInitOnly; }
        }
        public bool IsPublic {
            get { return property != null ? property.GetGetMethod() != null : fieldInfo.IsPublic; }
        }
        public bool IsKey {
            get { return HasAttribute(typeof(KeyAttribute)); }
        }
        // An empty Guid or zero int key is filled in when the object is first saved.
        public bool IsAutoGenerate {
            get {
                KeyAttribute key = (KeyAttribute)FindAttributeInfo(typeof(KeyAttribute));
                bool generated = key != null ? key.AutoGenerate : Name == "Oid";
                return generated && (MemberType == typeof(Guid) || MemberType == typeof(int) || MemberType == typeof(long));
            }
        }
        public bool IsCollection {
            get { return MemberType != typeof(string) && MemberType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(MemberType); }
        }
        // A collection holding the other end of an association.
        internal bool IsAssociationListType() {
            return IsCollection && HasAttribute(typeof(AssociationAttribute));
        }
        // The persistent class this member refers to, or null; for a domain component interface, the
        // class made for it.
        public XPClassInfo ReferenceType {
            get {
                DevExpress.ExpressApp.DC.TypesInfo typesInfo = (DevExpress.ExpressApp.DC.TypesInfo)DevExpress.ExpressApp.XafTypesInfo.Instance;
                // A shared part that is no entity itself refers to the class made for a component that has it.
                Type type = MemberType.IsInterface ? typesInfo.FindEntityClass(MemberType)
                    ?? typesInfo.EntityInterfaces.Where(MemberType.IsAssignableFrom).Select(typesInfo.FindEntityClass).FirstOrDefault() : MemberType;
                if (Converter != null || type == null || !type.IsClass || !typeof(IXPSimpleObject).IsAssignableFrom(type)) return null;
                return Owner.Dictionary.GetClassInfo(type);
            }
        }
        public bool IsStruct {
            get { return Converter == null && IsStructType(MemberType); }
        }
        public IList<XPMemberInfo> SubMembers {
            get {
                if (subMembers == null) subMembers = IsStruct ? GetStructMembers(Owner, MemberType) : new List<XPMemberInfo>();
                return subMembers;
            }
        }
        public bool IsPersistent {
            get {
                if (!isPersistent.HasValue) isPersistent = GetIsPersistent();
                return isPersistent.Value;
            }
        }

        public object GetValue(object theObject) {
            return property != null ? property.GetValue(theObject, null) : fieldInfo.GetValue(theObject);
        }
        public void SetValue(object theObject, object newValue) {
            if (newValue == null && MemberType.IsValueType && Nullable.GetUnderlyingType(MemberType) == null) newValue = Activator.CreateInstance(MemberType);
            // What the setter throws (e.g. a refusal of its own), as a direct call throws it.
            try {
                if (property != null) property.SetValue(theObject, newValue, null);
                else fieldInfo.SetValue(theObject, newValue);
            }
            catch (TargetInvocationException e) {
                throw e.InnerException;
            }
        }
        public Attribute FindAttributeInfo(Type attributeType) {
            return attributes.FirstOrDefault(attributeType.IsInstanceOfType);
        }
        public bool HasAttribute(Type attributeType) {
            return FindAttributeInfo(attributeType) != null;
        }
        public override string ToString() {
            return Name;
        }

        bool GetIsPersistent() {
            if (HasAttribute(typeof(NonPersistentAttribute)) || HasAttribute(typeof(DevExpress.ExpressApp.DC.NonPersistentDcAttribute))) return false;
            if (HasAttribute(typeof(PersistentAliasAttribute))) return false;
            bool explicitly = HasAttribute(typeof(PersistentAttribute));
            if (property != null && !explicitly && (property.GetGetMethod() == null || property.GetSetMethod() == null)) return false;
            if (fieldInfo != null && !explicitly && (!fieldInfo.IsPublic || fieldInfo.IsInitOnly)) return false;
            return Converter != null || IsSimpleType(MemberType) || ReferenceType != null || (IsStruct && SubMembers.Count > 0);
        }
        static bool IsSimpleType(Type type) {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(byte[]);
        }
        static bool IsStructType(Type type) {
            return type.IsValueType && !IsSimpleType(type) && Nullable.GetUnderlyingType(type) == null;
        }
        static List<XPMemberInfo> GetStructMembers(XPClassInfo owner, Type structType) {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return structType.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0)
                .Select(p => new XPMemberInfo(owner, p)).Where(m => m.IsPersistent).ToList();
        }
    }
}
