/*
 * Attribute for a class or interface that records, as a full name taken from XAF's types info, the
 * type it is aggregated to. The name stays null when the given type is null or unknown there.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false, AllowMultiple = false)]
    public sealed class AggregatedToAttribute : Attribute
    {
        readonly string _typeFullName;

        public AggregatedToAttribute(System.Type aggregatedToType)
        {
            if (aggregatedToType == null)
                return;
            var ti = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(aggregatedToType);
            if (ti == null)
                return;
            _typeFullName = ti.FullName;
        }

        /// <summary>
        /// Null when the constructor received a null type or one that XAF's types info does not
        /// know.
        /// </summary>
        public string AggregatedType { get { return this._typeFullName; } }

    }
}
