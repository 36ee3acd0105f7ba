// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    // The objects of a master object's list member, as a nested list view shows them; criteria
    // narrow them in memory.
    public class PropertyCollectionSource : CollectionSourceBase {
        private CriteriaOperator appliedCriteria;

        public PropertyCollectionSource(IObjectSpace objectSpace, Type masterObjectType, object masterObject, IMemberInfo memberInfo)
            : base(objectSpace) {
            MasterObjectType = masterObjectType;
            MasterObject = masterObject;
            MemberInfo = memberInfo;
        }
        /// <summary>
        /// isServerMode and mode are only stored here, whereas XAF uses the mode to decide whether
        /// the collection is wrapped in a ProxyCollection.
        /// </summary>
        public PropertyCollectionSource(IObjectSpace objectSpace, Type masterObjectType, object masterObject, IMemberInfo memberInfo, bool isServerMode, CollectionSourceMode mode)
            : this(objectSpace, masterObjectType, masterObject, memberInfo) {
            IsServerMode = isServerMode;
            Mode = mode;
        }
        public bool IsServerMode { get; private set; }
        public CollectionSourceMode Mode { get; private set; }
        public Type MasterObjectType { get; private set; }
        public object MasterObject { get; private set; }
        public IMemberInfo MemberInfo { get; private set; }
        // Another master object's list is read.
        public void SetMasterObject(object masterObject) {
            if (MasterObject == masterObject) return;
            MasterObject = masterObject;
            Reload();
        }
        public override ITypeInfo ObjectTypeInfo {
            get { return MemberInfo.ListElementTypeInfo; }
        }
        protected override object CreateCollection() {
            IEnumerable items = MasterObject != null ? MemberInfo.GetValue(MasterObject) as IEnumerable : null;
            if (items == null) return new ArrayList();
            if (ReferenceEquals(appliedCriteria, null)) return items;
            ExpressionEvaluator evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(ObjectTypeInfo.Type), appliedCriteria);
            return items.Cast<object>().Where(evaluator.Fit).ToList();
        }
        // Under criteria the list is a copy: an object added to it joins the master's list too, one removed leaves it.
        IList MasterListUnderCriteria() {
            return MasterObject != null && !ReferenceEquals(appliedCriteria, null) ? MemberInfo.GetValue(MasterObject) as IList : null;
        }
        public override void Add(object obj) {
            IList items = MasterListUnderCriteria();
            if (items != null && !items.Contains(obj)) items.Add(obj);
            base.Add(obj);
        }
        public override void Remove(object obj) {
            IList items = MasterListUnderCriteria();
            if (items != null && items.Contains(obj)) items.Remove(obj);
            base.Remove(obj);
        }
        protected override void ApplyCriteriaCore(CriteriaOperator criteria) {
            appliedCriteria = criteria;
        }
    }
}
