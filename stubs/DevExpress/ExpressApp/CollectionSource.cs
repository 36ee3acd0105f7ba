// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.Xpo;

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
        // The object space's list, in Sorting's order and cut to TopReturnedObjects, behind a proxy.
        protected override object CreateCollection() {
            // Unlike the library, this stub ignores IsServerMode and Mode: it always loads a plain
            // list and wraps it in a ProxyCollection, even in server mode or Normal mode.
            IList objects = ObjectSpace.GetObjects(objectTypeInfo.Type, appliedCriteria);
            XPBaseCollection xpCollection = objects as XPBaseCollection;
            if (xpCollection != null) {
                if (Sorting != null) xpCollection.Sorting = new SortingCollection(Sorting.ToArray());
                xpCollection.TopReturnedObjects = TopReturnedObjects;
            }
            return new ProxyCollection(ObjectSpace, objectTypeInfo, objects);
        }
        protected override void ApplyCriteriaCore(CriteriaOperator criteria) {
            appliedCriteria = criteria;
        }
    }
}
