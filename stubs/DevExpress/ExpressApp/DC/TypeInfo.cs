// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    // Describes a class or an interface by reflection. XPO's attributes and base interface are
    // recognised by name, so this file does not depend on the ORM's declarations.
    public class TypeInfo : BaseInfo, ITypeInfo {
        private readonly TypesInfo owner;
        private readonly List<Attribute> addedAttributes = new List<Attribute>();
        private readonly List<XafMemberInfo> createdMembers = new List<XafMemberInfo>();
        private List<XafMemberInfo> members;
        private Dictionary<string, IMemberInfo> pathMembers;
        // Set by modules in CustomizeTypesInfo; key and default members hold for derived types too.
        private bool? isDomainComponent;
        private IMemberInfo keyMember, defaultMember;

        public TypeInfo(Type type, TypesInfo owner) {
            Type = type;
            this.owner = owner;
        }
        public Type Type { get; private set; }
        public string Name {
            get { return Type.Name; }
        }
        public string FullName {
            get { return Type.FullName; }
        }
        public bool IsInterface {
            get { return Type.IsInterface; }
        }
        // A registered entity interface stands for the class made for it, whose objects are created.
        public bool IsAbstract {
            get { return Type.IsAbstract && !(Type.IsInterface && owner.IsRegisteredEntity(Type)); }
        }
        public bool IsValueType {
            get { return Type.IsValueType; }
        }
        public bool IsListType {
            get { return Type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(Type); }
        }
        // A business class: a domain component interface, a persistent class or a class marked [DomainComponent].
        public bool IsDomainComponent {
            set { isDomainComponent = value; }
            get {
                if (isDomainComponent.HasValue) return isDomainComponent.Value;
                if (Type.IsInterface) return Type.IsDefined(typeof(DomainComponentAttribute), false) || owner.IsRegisteredEntity(Type);
                return Type.IsClass && (Type.IsDefined(typeof(DomainComponentAttribute), false) || IsPersistent);
            }
        }
        public bool IsPersistent {
            get {
                if (Type.IsInterface) {
                    return IsDomainComponent && !Type.IsDefined(typeof(NonPersistentDcAttribute), false);
                }
                if (!Type.IsClass || !Type.GetInterfaces().Any(i => i.FullName == "DevExpress.Xpo.IXPSimpleObject")) {
                    return false;
                }
                return !Type.GetCustomAttributes(false).Any(a => a.GetType().FullName == "DevExpress.Xpo.NonPersistentAttribute");
            }
        }
        public bool IsVisible {
            get {
                BrowsableAttribute browsable = FindAttribute<BrowsableAttribute>();
                return Type.IsVisible && (browsable == null || browsable.Browsable);
            }
        }
        public ITypeInfo Base {
            get { return Type.BaseType == null ? null : owner.FindTypeInfo(Type.BaseType); }
        }
        // The class made for a domain component interface, the T of a Nullable<T>, otherwise this.
        public ITypeInfo UnderlyingTypeInfo {
            get {
                Type underlying = Type.IsInterface ? owner.FindEntityClass(Type) : Nullable.GetUnderlyingType(Type);
                return underlying == null ? this : owner.FindTypeInfo(underlying);
            }
        }
        // The known types that derive from or implement this one.
        public IEnumerable<ITypeInfo> DependentTypes {
            get { return Descendants; }
        }
        public IAssemblyInfo AssemblyInfo {
            get { return new AssemblyInfo(Type.Assembly); }
        }
        public IEnumerable<IMemberInfo> Members {
            get { return GetMembers().Cast<IMemberInfo>().ToList(); }
        }
        public IEnumerable<IMemberInfo> OwnMembers {
            get { return GetMembers().Where(m => m.DeclaringType == Type || m.DeclaringType == null).Cast<IMemberInfo>().ToList(); }
        }
        public IMemberInfo KeyMember {
            get { return FindSetMember(t => t.keyMember) ?? GetMembers().FirstOrDefault(m => m.IsKey); }
            set { keyMember = value; }
        }
        private IMemberInfo FindSetMember(Func<TypeInfo, IMemberInfo> member) {
            for (TypeInfo t = this; t != null; t = t.Base as TypeInfo) {
                if (member(t) != null) return t == this ? member(t) : FindMember(member(t).Name);
            }
            return null;
        }
        public IMemberInfo DefaultMember {
            set { defaultMember = value; }
            get {
                if (FindSetMember(t => t.defaultMember) != null) return FindSetMember(t => t.defaultMember);
                XafDefaultPropertyAttribute xafDefaultProperty = FindAttribute<XafDefaultPropertyAttribute>();
                DefaultPropertyAttribute defaultProperty = FindAttribute<DefaultPropertyAttribute>();
                string name = xafDefaultProperty != null ? xafDefaultProperty.Name : defaultProperty != null ? defaultProperty.Name : null;
                IMemberInfo result = name == null ? null : FindMember(name);
                return result ?? FindMember("Name") ?? FindMember("Title") ?? FindMember("Caption");
            }
        }
        public IEnumerable<ITypeInfo> Descendants {
            get { return owner.KnownTypes.Where(t => t != this && Type.IsAssignableFrom(t.Type)).ToList(); }
        }
        // The known types that implement this interface; a class made for a domain component stands
        // for its interface and is not listed.
        public IEnumerable<ITypeInfo> Implementors {
            get { return Type.IsInterface ? Descendants.Where(t => !t.Type.Assembly.IsDynamic).ToList() : new List<ITypeInfo>(); }
        }
        public IEnumerable<ITypeInfo> FindTypeDescendants() {
            return Descendants;
        }
        public IEnumerable<ITypeInfo> ImplementedInterfaces {
            get { return Type.GetInterfaces().Select(i => owner.FindTypeInfo(i)).ToList(); }
        }
        public IMemberInfo FindMember(string name) {
            if (string.IsNullOrEmpty(name)) {
                return null;
            }
            if (name.IndexOf('.') < 0) {
                return GetMembers().FirstOrDefault(m => m.Name == name);
            }
            lock (this) {
                if (pathMembers == null) {
                    pathMembers = new Dictionary<string, IMemberInfo>();
                }
                IMemberInfo result;
                if (!pathMembers.TryGetValue(name, out result)) {
                    result = MemberPathInfo.Create(this, name);
                    pathMembers[name] = result;
                }
                return result;
            }
        }
        public T FindAttribute<T>() where T : Attribute {
            return FindAttributes<T>(true).FirstOrDefault();
        }
        public T FindAttribute<T>(bool recursive) where T : Attribute {
            return FindAttributes<T>(recursive).FirstOrDefault();
        }
        public IEnumerable<T> FindAttributes<T>() where T : Attribute {
            return FindAttributes<T>(true);
        }
        public IEnumerable<T> FindAttributes<T>(bool recursive) where T : Attribute {
            IEnumerable<T> result = addedAttributes.OfType<T>().Concat(Type.GetCustomAttributes(typeof(T), recursive).Cast<T>());
            if (recursive && Type.IsInterface) {
                result = result.Concat(Type.GetInterfaces().SelectMany(i => i.GetCustomAttributes(typeof(T), false).Cast<T>()));
            }
            return result.ToList();
        }
        public void AddAttribute(Attribute attribute) {
            addedAttributes.Add(attribute);
        }
        public IMemberInfo CreateMember(string memberName, Type memberType) {
            XafMemberInfo member = new XafMemberInfo(this, memberName, memberType);
            lock (this) {
                createdMembers.Add(member);
                members = null;
            }
            return member;
        }
        public bool IsAssignableFrom(ITypeInfo typeInfo) {
            return typeInfo != null && Type.IsAssignableFrom(typeInfo.Type);
        }
        public bool Implements<T>() {
            return typeof(T).IsAssignableFrom(Type);
        }
        // A class that is not abstract, or a domain component that has its class made.
        public bool CanInstantiate() {
            return Type.IsInterface ? owner.FindEntityClass(Type) != null : Type.IsClass && !Type.IsAbstract;
        }
        public object CreateInstance(params object[] args) {
            Type type = Type.IsInterface ? owner.FindEntityClass(Type) : Type;
            return type == null ? null : Activator.CreateInstance(type, args);
        }
        public override string ToString() {
            return FullName;
        }
        internal void Refresh() {
            lock (this) {
                members = null;
                pathMembers = null;
            }
        }
        private List<XafMemberInfo> GetMembers() {
            lock (this) {
                if (members == null) {
                    IEnumerable<PropertyInfo> properties = Type.IsInterface
                        ? new[] { Type }.Concat(Type.GetInterfaces()).SelectMany(i => i.GetProperties())
                        : Type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    List<XafMemberInfo> result = new List<XafMemberInfo>();
                    HashSet<string> names = new HashSet<string>();
                    // A read-only property that an interface redeclares writable (`new`) is the redeclaring one, whatever order the
                    // interfaces come in; the member keeps the place where its name first comes.
                    Func<PropertyInfo, PropertyInfo> redeclaring = p => !Type.IsInterface || p.CanWrite ? p
                        : properties.FirstOrDefault(q => q.Name == p.Name && q.CanWrite && p.DeclaringType.IsAssignableFrom(q.DeclaringType)) ?? p;
                    foreach (PropertyInfo property in properties) {
                        if (property.GetIndexParameters().Length == 0 && names.Add(property.Name)) {
                            result.Add(new XafMemberInfo(this, redeclaring(property)));
                        }
                    }
                    // A class's public fields are members too, but for those that hold a service (typed as an
                    // interface, such as an object space).
                    if (Type.IsClass) {
                        result.AddRange(Type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsSpecialName && !f.FieldType.IsInterface && names.Add(f.Name)).Select(f => new XafMemberInfo(this, f)));
                    }
                    // Properties a TypeDescriptionProvider adds to a class are members too.
                    if (!Type.IsInterface) {
                        result.AddRange(TypeDescriptor.GetProperties(Type).Cast<PropertyDescriptor>().Where(d => names.Add(d.Name)).Select(d => new XafMemberInfo(this, d)));
                    }
                    result.AddRange(createdMembers.Where(m => names.Add(m.Name)));
                    members = result;
                }
                return members;
            }
        }
    }
}
