using System;
using System.ComponentModel;

namespace Fentania.Base
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ChildrenPropertyAttribute : HierarchyPropertyAttribute
    {
        /// <summary>
        /// Without a name the attribute applies to the unnamed hierarchy.
        /// </summary>
        public ChildrenPropertyAttribute()
            : this(null)
        {
        }
        public ChildrenPropertyAttribute(string hierarchyName)
            : base("Children", hierarchyName)
        {
        }

        [DefaultValue(DeletingMode.Default)]
        public DeletingMode DeletingMode { get; set; }

        /// <summary>
        /// The default value is the default GetChildrenCountMode value, matching the
        /// property's initial value.
        /// </summary>
        [DefaultValue(default(GetChildrenCountMode))]
        public GetChildrenCountMode GetChildrenCountMode { get; set; }
    }
}
