// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    public class CollectionSource : CollectionSourceBase {
        private readonly ITypeInfo objectTypeInfo;
        private CriteriaOperator appliedCriteria;

        public CollectionSource(IObjectSpace objectSpace, Type objectType)
            : base(objectSpace) {
            objectTypeInfo = XafTypesInfo.Instance.FindTypeInfo(objectType);
        }
        public CollectionSource(IObjectSpace objectSpace, Type objectType, bool isServerMode, CollectionSourceMode mode)
            : this(objectSpace, objectType) {
            IsServerMode = isServerMode;
            Mode = mode;
        }
        public bool IsServerMode { get; private set; }
        public CollectionSourceMode Mode { get; private set; }
        public override ITypeInfo ObjectTypeInfo {
            get { return objectTypeInfo; }
        }
        protected override object CreateCollection() {
            return ObjectSpace.GetObjects(objectTypeInfo.Type, appliedCriteria);
        }
        protected override void ApplyCriteriaCore(CriteriaOperator criteria) {
            appliedCriteria = criteria;
        }
    }
}
