/*
 * Marks a property with the term "HierarchyFullName" for an optional named hierarchy, passed to
 * the base attribute.
 */
using System;
using DevExpress.ExpressApp.DC;
namespace Fentania.Base {
	[AttributeUsage(AttributeTargets.Property)]
	public class HierarchyFullNamePropertyAttribute : HierarchyPropertyAttribute {
		public HierarchyFullNamePropertyAttribute() : this(null) { }
		public HierarchyFullNamePropertyAttribute(string hierarchyName) : base("HierarchyFullName", hierarchyName) { }
	}
}
