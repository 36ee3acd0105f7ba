/*
 * Wraps a caller-supplied IList<T> as an XAF collection source. The list itself is handed out as
 * the collection, the type info comes from T, and criteria are reported as unsupported, so
 * ApplyCriteriaCore does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania
{
    public class CustomCollectionSource<T> : CollectionSourceBase
    {
        private readonly IList<T> customCollection;
        private readonly ITypeInfo objectTypeInfo;
        public CustomCollectionSource(IObjectSpace objectSpace, IList<T> collection)
            : base(objectSpace)
        {
            customCollection = collection;
            objectTypeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(T));
        }
        protected override object CreateCollection()
        {
            // The cast needs the list to also implement the non-generic IList, as List<T> does;
            // any other list throws InvalidCastException here.
            return (IList)customCollection;
        }
        protected override void ApplyCriteriaCore(CriteriaOperator criteria)
        {
        }
        public override ITypeInfo ObjectTypeInfo
        {
            get { return objectTypeInfo; }
        }
        public override bool CanApplyCriteria
        {
            get { return false; }
        }
    }
}
