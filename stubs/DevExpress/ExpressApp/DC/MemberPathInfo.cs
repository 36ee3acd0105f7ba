// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.DC {
    // A member reached through a path such as "Address.City": reads walk the path, writes set the
    // last member of the object the path leads to.
    public class MemberPathInfo : IMemberInfo {
        private readonly IList<IMemberInfo> path;

        private MemberPathInfo(ITypeInfo owner, string name, IList<IMemberInfo> path) {
            Owner = owner;
            Name = name;
            this.path = path;
        }
        internal static IMemberInfo Create(ITypeInfo owner, string name) {
            List<IMemberInfo> path = new List<IMemberInfo>();
            ITypeInfo current = owner;
            foreach (string part in name.Split('.')) {
                IMemberInfo member = current == null ? null : current.FindMember(part);
                if (member == null) {
                    return null;
                }
                path.Add(member);
                current = member.IsList ? member.ListElementTypeInfo : member.MemberTypeInfo;
            }
            return new MemberPathInfo(owner, name, path);
        }
        public string Name { get; private set; }
        public string Expression {
            get { return null; }
        }
        public string BindingName {
            get { return Name; }
        }
        public string DisplayName {
            get { return string.Join(".", path.Select(m => m.DisplayName)); }
        }
        public ITypeInfo Owner { get; private set; }
        public Type MemberType {
            get { return LastMember.MemberType; }
        }
        public ITypeInfo MemberTypeInfo {
            get { return LastMember.MemberTypeInfo; }
        }
        public bool IsProperty {
            get { return LastMember.IsProperty; }
        }
        public bool IsService {
            get { return LastMember.IsService; }
        }
        public bool IsPublic {
            get { return path.All(m => m.IsPublic); }
        }
        public bool IsVisible {
            get { return LastMember.IsVisible; }
        }
        public bool IsReadOnly {
            get { return LastMember.IsReadOnly; }
        }
        public bool IsPersistent {
            get { return false; }
        }
        public bool IsKey {
            get { return false; }
        }
        public bool IsList {
            get { return LastMember.IsList; }
        }
        public Type ListElementType {
            get { return LastMember.ListElementType; }
        }
        public ITypeInfo ListElementTypeInfo {
            get { return LastMember.ListElementTypeInfo; }
        }
        public bool IsAggregated {
            get { return LastMember.IsAggregated; }
        }
        public bool IsAliased {
            get { return LastMember.IsAliased; }
        }
        public bool IsAssociation {
            get { return LastMember.IsAssociation; }
        }
        public IMemberInfo AssociatedMemberInfo {
            get { return LastMember.AssociatedMemberInfo; }
        }
        public bool IsManyToMany {
            get { return LastMember.IsManyToMany; }
        }
        public bool IsInStruct {
            get { return path.Take(path.Count - 1).Any(m => m.MemberType.IsValueType && !m.MemberType.IsPrimitive && !m.MemberType.IsEnum); }
        }
        public IMemberInfo LastMember {
            get { return path[path.Count - 1]; }
        }
        public IList<IMemberInfo> GetPath() {
            return path.ToList();
        }
        public object GetValue(object obj) {
            foreach (IMemberInfo member in path) {
                if (obj == null) {
                    return null;
                }
                obj = member.GetValue(obj);
            }
            return obj;
        }
        public void SetValue(object obj, object value) {
            for (int i = 0; i < path.Count - 1 && obj != null; i++) {
                obj = path[i].GetValue(obj);
            }
            if (obj != null) {
                LastMember.SetValue(obj, value);
            }
        }
        public string SerializeValue(object obj) {
            return MemberValueText.Serialize(GetValue(obj));
        }
        public object DeserializeValue(string value) {
            return MemberValueText.Deserialize(value, MemberType);
        }
        public T FindAttribute<T>() where T : Attribute {
            return LastMember.FindAttribute<T>();
        }
        public T FindAttribute<T>(bool recursive) where T : Attribute {
            return LastMember.FindAttribute<T>(recursive);
        }
        public IEnumerable<T> FindAttributes<T>() where T : Attribute {
            return LastMember.FindAttributes<T>();
        }
        public IEnumerable<T> FindAttributes<T>(bool recursive) where T : Attribute {
            return LastMember.FindAttributes<T>(recursive);
        }
        public void AddAttribute(Attribute attribute) {
            LastMember.AddAttribute(attribute);
        }
        public override string ToString() {
            return Name;
        }
    }
}
