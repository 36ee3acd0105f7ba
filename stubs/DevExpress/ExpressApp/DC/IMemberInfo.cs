// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC {
    public interface IMemberInfo : IBaseInfo {
        string Name { get; }
        string DisplayName { get; }
        string BindingName { get; }
        ITypeInfo Owner { get; }
        Type MemberType { get; }
        ITypeInfo MemberTypeInfo { get; }
        bool IsPublic { get; }
        bool IsVisible { get; }
        bool IsReadOnly { get; }
        bool IsPersistent { get; }
        bool IsProperty { get; }
        // A member the ORM keeps for itself (deletion mark, lock field, class type, session).
        bool IsService { get; }
        bool IsKey { get; }
        bool IsList { get; }
        Type ListElementType { get; }
        ITypeInfo ListElementTypeInfo { get; }
        bool IsAggregated { get; }
        bool IsAliased { get; }
        bool IsAssociation { get; }
        IMemberInfo AssociatedMemberInfo { get; }
        bool IsManyToMany { get; }
        bool IsInStruct { get; }
        IMemberInfo LastMember { get; }
        // The criteria a calculated member's value comes from; null for a stored member.
        string Expression { get; }
        IEnumerable<T> FindAttributes<T>(bool recursive) where T : Attribute;
        object GetValue(object obj);
        void SetValue(object obj, object value);
        IList<IMemberInfo> GetPath();
        string SerializeValue(object obj);
        object DeserializeValue(string value);
    }
}
