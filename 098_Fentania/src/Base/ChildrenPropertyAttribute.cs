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
        /// The default value is given as a DeletingMode constant while the property is
        /// GetChildrenCountMode.
        /// </summary>
        [DefaultValue(DeletingMode.Default)]
        public GetChildrenCountMode GetChildrenCountMode { get; set; }
    }
}
