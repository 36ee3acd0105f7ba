/*
 * Marks a property as holding a hierarchy node name, passing the fixed key and an optional
 * hierarchy name to the base attribute.
 */
namespace Fentania.Base
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class HierarchyNodeNamePropertyAttribute : HierarchyPropertyAttribute
    {
        public HierarchyNodeNamePropertyAttribute() : this(null) { }
        public HierarchyNodeNamePropertyAttribute(string hierarchyName) : base("HierarchyNodeName", hierarchyName) { }
    }
}
