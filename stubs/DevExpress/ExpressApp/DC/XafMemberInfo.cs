// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace DevExpress.ExpressApp.DC {
    // A member of a TypeInfo: a property or public field found by reflection or added by a TypeDescriptionProvider, or a member made at run time
    // (CreateMember, its values kept beside each object).
    public class XafMemberInfo : BaseInfo, IMemberInfo {
        private readonly ConditionalWeakTable<object, Dictionary<string, object>> customValues;
        private readonly List<Attribute> addedAttributes = new List<Attribute>();
        private readonly PropertyInfo property;
        private readonly FieldInfo fieldInfo;
        private readonly PropertyDescriptor descriptor;
        private bool? isManyToMany;
        private IMemberInfo associatedMemberInfo;
        private bool associatedMemberFound;

        internal XafMemberInfo(TypeInfo owner, PropertyInfo property) {
            Owner = owner;
            this.property = property;
            Name = property.Name;
            MemberType = property.PropertyType;
        }
        internal XafMemberInfo(TypeInfo owner, FieldInfo field) {
            Owner = owner;
            this.fieldInfo = field;
            Name = fieldInfo.Name;
            MemberType = fieldInfo.FieldType;
        }
        internal XafMemberInfo(TypeInfo owner, PropertyDescriptor descriptor) {
            Owner = owner;
            this.descriptor = descriptor;
            Name = descriptor.Name;
            MemberType = descriptor.PropertyType;
        }
        internal XafMemberInfo(TypeInfo owner, string name, Type memberType) {
            Owner = owner;
            Name = name;
            MemberType = memberType;
            customValues = new ConditionalWeakTable<object, Dictionary<string, object>>();
        }
        internal Type DeclaringType {
            get { return property != null ? property.DeclaringType : fieldInfo != null ? fieldInfo.DeclaringType : null; }
        }
        public string Name { get; private set; }
        public string Expression { get; set; }
        public string BindingName {
            get { return Name; }
        }
        public string DisplayName {
            get {
                DisplayNameAttribute displayName = FindAttribute<DisplayNameAttribute>();
                if (displayName != null && !string.IsNullOrEmpty(displayName.DisplayName)) {
                    return displayName.DisplayName;
                }
                return Regex.Replace(Name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
            }
        }
        public ITypeInfo Owner { get; private set; }
        public Type MemberType { get; private set; }
        public ITypeInfo MemberTypeInfo {
            get { return XafTypesInfo.Instance.FindTypeInfo(MemberType); }
        }
        public bool IsProperty {
            get { return property != null || descriptor != null; }
        }
        public bool IsService {
            get { return Name == "GCRecord" || Name == "OptimisticLockField" || Name == "ObjectType" || Name == "Session" || Name == "ClassInfo" || Name == "This"; }
        }
        public bool IsPublic {
            get { return property == null || property.GetGetMethod() != null; }
        }
        public bool IsVisible {
            get {
                BrowsableAttribute browsable = FindAttribute<BrowsableAttribute>();
                return IsPublic && (browsable == null || browsable.Browsable);
            }
        }
        public bool IsReadOnly {
            get {
                if (descriptor != null) return descriptor.IsReadOnly;
                if (fieldInfo != null) return fieldInfo.IsInitOnly;
                return property != null && (property.GetSetMethod() == null || (FindAttribute<ReadOnlyAttribute>() != null && FindAttribute<ReadOnlyAttribute>().IsReadOnly));
            }
        }
        public bool IsPersistent {
            get {
                if (property == null || !Owner.IsPersistent || IsList || HasOrmAttribute("NonPersistentAttribute")) {
                    return false;
                }
                return property.GetSetMethod() != null || HasOrmAttribute("PersistentAttribute") || IsKey;
            }
        }
        public bool IsKey {
            get { return (HasOrmAttribute("KeyAttribute") || (Name == "Oid" && !Owner.Type.IsInterface)); }
        }
        public bool IsList {
            get { return ListElementType != null; }
        }
        public Type ListElementType {
            get {
                if (MemberType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(MemberType)) {
                    return null;
                }
                Type genericList = MemberType.IsGenericType && MemberType.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? MemberType
                    : MemberType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                if (genericList != null) {
                    return genericList.GetGenericArguments()[0];
                }
                Attribute association = FindOrmAttribute("AssociationAttribute");
                PropertyInfo elementType = association == null ? null : association.GetType().GetProperty("ElementType");
                return (elementType == null ? null : elementType.GetValue(association, null) as Type) ?? typeof(object);
            }
        }
        public ITypeInfo ListElementTypeInfo {
            get { return ListElementType == null ? null : XafTypesInfo.Instance.FindTypeInfo(ListElementType); }
        }
        public bool IsAliased {
            get { return HasOrmAttribute("PersistentAliasAttribute"); }
        }
        public bool IsAggregated {
            get { return HasOrmAttribute("AggregatedAttribute") || FindAttribute<AggregatedAttribute>() != null; }
        }
        public bool IsAssociation {
            get { return FindOrmAttribute("AssociationAttribute") != null; }
        }
        public IMemberInfo AssociatedMemberInfo {
            get {
                if (!associatedMemberFound) {
                    associatedMemberInfo = FindAssociatedMember();
                    associatedMemberFound = true;
                }
                return associatedMemberInfo;
            }
            set {
                associatedMemberInfo = value;
                associatedMemberFound = true;
            }
        }
        public bool IsManyToMany {
            get {
                if (!isManyToMany.HasValue) {
                    IMemberInfo associated = IsList ? AssociatedMemberInfo : null;
                    isManyToMany = associated != null && associated.IsList;
                }
                return isManyToMany.Value;
            }
            set { isManyToMany = value; }
        }
        /// <summary>
        /// This stub reports false for every member, whatever type declares it; in XAF this
        /// property tells whether the member belongs to a struct, so it can be true there.
        /// </summary>
        public bool IsInStruct {
            get { return false; }
        }
        public IMemberInfo LastMember {
            get { return this; }
        }
        public IList<IMemberInfo> GetPath() {
            return new List<IMemberInfo> { this };
        }
        public object GetValue(object obj) {
            if (obj == null) {
                return null;
            }
            if (customValues != null) {
                object value;
                return customValues.GetOrCreateValue(obj).TryGetValue(Name, out value) ? value : null;
            }
            if (descriptor != null) return descriptor.GetValue(obj);
            if (fieldInfo != null) return fieldInfo.GetValue(obj);
            return property.GetValue(obj, null);
        }
        public void SetValue(object obj, object value) {
            if (customValues != null) {
                customValues.GetOrCreateValue(obj)[Name] = value;
                return;
            }
            if (descriptor != null) {
                descriptor.SetValue(obj, value);
                return;
            }
            if (fieldInfo != null) {
                fieldInfo.SetValue(obj, value);
                return;
            }
            // What the setter throws (e.g. a broken rule), as a direct call throws it.
            try {
                property.SetValue(obj, value, null);
            }
            catch (TargetInvocationException e) {
                throw e.InnerException;
            }
        }
        public T FindAttribute<T>() where T : Attribute {
            return FindAttributes<T>().FirstOrDefault();
        }
        public T FindAttribute<T>(bool recursive) where T : Attribute {
            return FindAttributes<T>().FirstOrDefault();
        }
        public IEnumerable<T> FindAttributes<T>() where T : Attribute {
            IEnumerable<T> result = addedAttributes.OfType<T>();
            if (property != null) {
                result = result.Concat(Attribute.GetCustomAttributes(property, typeof(T), true).Cast<T>());
            }
            if (fieldInfo != null) {
                result = result.Concat(Attribute.GetCustomAttributes(fieldInfo, typeof(T), true).Cast<T>());
            }
            if (descriptor != null) {
                result = result.Concat(descriptor.Attributes.OfType<T>());
            }
            return result.Where(a => !RemovedAttributeTypes.Any(t => t.IsInstanceOfType(a))).ToList();
        }
        public IEnumerable<T> FindAttributes<T>(bool recursive) where T : Attribute {
            return FindAttributes<T>();
        }
        public void AddAttribute(Attribute attribute) {
            addedAttributes.Add(attribute);
        }
        public string SerializeValue(object obj) {
            return MemberValueText.Serialize(GetValue(obj));
        }
        public object DeserializeValue(string value) {
            return MemberValueText.Deserialize(value, MemberType);
        }
        public override string ToString() {
            return Name;
        }
        private Attribute FindOrmAttribute(string name) {
            return FindAttributes<Attribute>().FirstOrDefault(a => a.GetType().FullName == "DevExpress.Xpo." + name);
        }
        private bool HasOrmAttribute(string name) {
            return FindOrmAttribute(name) != null;
        }
        private IMemberInfo FindAssociatedMember() {
            string associationName = AssociationName;
            ITypeInfo other = IsList ? ListElementTypeInfo : MemberTypeInfo;
            if (string.IsNullOrEmpty(associationName) || other == null) {
                return null;
            }
            return other.Members.FirstOrDefault(m => m != this && m is XafMemberInfo && ((XafMemberInfo)m).AssociationName == associationName);
        }
        private string AssociationName {
            get {
                Attribute association = FindOrmAttribute("AssociationAttribute");
                PropertyInfo nameProperty = association == null ? null : association.GetType().GetProperty("Name");
                return nameProperty == null ? null : nameProperty.GetValue(association, null) as string;
            }
        }
    }
}
