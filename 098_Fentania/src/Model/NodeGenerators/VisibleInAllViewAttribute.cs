/*
 * Marks a property or field with a boolean value that is exported to the application model through
 * the base attribute.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.ModelAdapter;

namespace Fentania.Model.NodeGenerators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class VisibleInAllViewAttribute : ModelExportedBoolValueAttribute
    {
        public VisibleInAllViewAttribute(bool value) : base(value) {}
    }
}
