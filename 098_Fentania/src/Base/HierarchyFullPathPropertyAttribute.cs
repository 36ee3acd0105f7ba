/*
 * Marks a property as a hierarchy property of kind "HierarchyFullPath", with an optional hierarchy
 * name.
 */
using System;

namespace Fentania.Base {
    [AttributeUsage(AttributeTargets.Property)]
    public class HierarchyFullPathPropertyAttribute : HierarchyPropertyAttribute {
        /// <summary>
        /// With no argument, the hierarchy name passed to the base is null.
        /// </summary>
        public HierarchyFullPathPropertyAttribute() : this(null) { }
        public HierarchyFullPathPropertyAttribute(string hierarchyName) : base("HierarchyFullPath", hierarchyName) { }
    }
}
