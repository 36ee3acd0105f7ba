// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC {
    public interface ITypeInfo : IBaseInfo {
        Type Type { get; }
        string Name { get; }
        string FullName { get; }
        bool IsInterface { get; }
        bool IsAbstract { get; }
        bool IsValueType { get; }
        bool IsListType { get; }
        bool IsPersistent { get; }
        bool IsDomainComponent { get; }
        bool IsVisible { get; }
        ITypeInfo Base { get; }
        // The store that describes the type (for persistent types, the XPO source).
        object Source { get; }
        ITypeInfo UnderlyingTypeInfo { get; }
        IAssemblyInfo AssemblyInfo { get; }
        IEnumerable<IMemberInfo> Members { get; }
        IEnumerable<IMemberInfo> OwnMembers { get; }
        IMemberInfo KeyMember { get; }
        IMemberInfo DefaultMember { get; }
        IEnumerable<ITypeInfo> Descendants { get; }
        IEnumerable<ITypeInfo> Implementors { get; }
        IEnumerable<ITypeInfo> FindTypeDescendants();
        IEnumerable<ITypeInfo> ImplementedInterfaces { get; }
        IMemberInfo FindMember(string name);
        IEnumerable<T> FindAttributes<T>(bool recursive) where T : Attribute;
        IMemberInfo CreateMember(string memberName, Type memberType);
        bool IsAssignableFrom(ITypeInfo typeInfo);
        bool Implements<T>();
        object CreateInstance(params object[] args);
    }
}
