/*
 * Looks up members of a type by the attributes on them in the XAF types info, and reads or writes
 * values through those members. Lookups return an empty array or null when the type has no type
 * info. Hierarchy lookups match the attribute's hierarchy name exactly, so a null name finds only
 * members whose attribute has a null hierarchy name. Term lookups by name fall back to a member
 * whose name equals the term, and the value helpers build on that lookup.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System.Linq;
using DevExpress.Xpo.Helpers;
using DevExpress.Persistent.Base;
namespace Fentania.Base {
	public static class TypeExtensions {
		public static string[] GetHierarchies(this Type type) {
			if (type == null)
				throw new ArgumentNullException("type");
			ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
			if (typeInfo == null)
				return new string[] { };
			// Returns the hierarchy name of each member carrying a ParentPropertyAttribute, in
			// member order, keeping duplicates and nulls.
			return typeInfo.Members.Where(a => { ParentPropertyAttribute attribute = a.FindAttribute<ParentPropertyAttribute>(); return attribute != null; }).Select(a => { ParentPropertyAttribute attribute = a.FindAttribute<ParentPropertyAttribute>(); return attribute.HierarchyName; }).ToArray();
		}
		public static IMemberInfo GetNodeNameMember(this Type type, string hierarchyName = null) {
			return type.GetHierarchyMember<HierarchyNodeNamePropertyAttribute>(hierarchyName);
		}
		public static IMemberInfo GetParentMember(this Type type, string hierarchyName = null) {
			return type.GetHierarchyMember<ParentPropertyAttribute>(hierarchyName);
		}
		public static IMemberInfo GetChildrenMember(this Type type, string hierarchyName = null) {
			return type.GetHierarchyMember<ChildrenPropertyAttribute>(hierarchyName);
		}
		/// <summary>
		/// Unlike GetChildrenMember, which returns the first match, this collects every children
		/// member of the named hierarchy.
		/// </summary>
		public static IList<IMemberInfo> GetChildrenMembers(this Type type, string hierarchyName = null) {
			if (type == null)
				throw new ArgumentNullException("type");
			ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
			if (typeInfo == null)
				return new IMemberInfo[] { };
			return typeInfo.Members.Where(a => {
				ChildrenPropertyAttribute attribute = a.FindAttribute<ChildrenPropertyAttribute>();
				return attribute != null && attribute.HierarchyName == hierarchyName;
			}).ToArray();
		}
		public static IMemberInfo GetHierarchyMember<TAttribute>(this Type type, string hierarchyName = null) where TAttribute : HierarchyPropertyAttribute {
			return type.GetTermMember<TAttribute>(a => a.HierarchyName == hierarchyName);
		}
		public static IMemberInfo GetTermMember<TAttribute>(this Type type, Func<TAttribute, bool> comparer = null) where TAttribute : TermAttribute {
			if (type == null)
				throw new ArgumentNullException("type");
			ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
			if (typeInfo == null)
				return null;
			// A null comparer accepts any member carrying the attribute, so the first such member
			// in Members order wins.
			return typeInfo.Members.FirstOrDefault(a => { TAttribute attribute = a.FindAttribute<TAttribute>(); return (attribute != null) && (comparer == null || comparer(attribute)); });
		}
		public static IMemberInfo GetTermMember<TAttribute>(this ITypeInfo type, Func<TAttribute, bool> comparer = null) where TAttribute : TermAttribute {
			return type.Type.GetTermMember<TAttribute>(comparer);
		}
		public static IMemberInfo GetTermMember(this Type type, string termName, Func<TermAttribute, bool> comparer = null) {
			if (type == null) throw new ArgumentNullException("type");
			ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
			if (typeInfo == null)
				return null;
			// The attribute match is tried first; only if no member has a TermAttribute with this
			// term name does it fall back to a member literally named termName, so the term "Name"
			// can find a plain property called Name.
			return typeInfo.Members.FirstOrDefault(a => { TermAttribute attribute = a.FindAttribute<TermAttribute>(); return attribute != null && attribute.TermName == termName && (comparer == null || comparer(attribute)); }) ??
				typeInfo.Members.FirstOrDefault(a => { return a.Name == termName; });
		}
		public static TValue GetValueByTerm<TValue>(this object obj, string termName) {
			IMemberInfo member = obj.GetType().GetTermMember(termName);
			// A missing member yields default(TValue); a found member's value is cast directly, so
			// a value of another type throws InvalidCastException.
			return member != null ? (TValue)member.GetValue(obj) : default(TValue);
		}
		public static IList<TValue> GetListValueByTerm<TValue>(this object obj, string termName) {
			IMemberInfo member = obj.GetType().GetTermMember(termName);
			if (member == null)
				return null;
			// Builds a ListMorpher closed over TValue and the member's element type around the
			// member's current value, and returns it as IList<TValue>; a missing member gives
			// null, not an empty list.
			Type listMorpherType = typeof(ListMorpher<,>).MakeGenericType(typeof(TValue), member.ListElementType);
			object listMorpher = ReflectionHelper.CreateObject(listMorpherType, member.GetValue(obj));
			return (IList<TValue>)listMorpher;
		}
		public static void SetValueByTerm<TValue>(this object obj, string termName, TValue value) {
			IMemberInfo member = obj.GetType().GetTermMember(termName);
			// A term with no matching member is ignored silently.
			if (member == null)
				return;
			member.SetValue(obj, value);
		}
	}
}
