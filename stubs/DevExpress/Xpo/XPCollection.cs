// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo {
    public class XPCollection : XPBaseCollection {
        public XPCollection(Session session, Type objType) : this(session, objType, null) { }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria, params SortProperty[] sortProperties)
            : base(session, (session ?? XpoDefault.Session).GetClassInfo(objType)) {
            Init(theCriteria, PersistentCriteriaEvaluationBehavior.BeforeTransaction, sortProperties);
        }
        // The collection of theOwner's objects through refProperty, of its association's element type.
        public XPCollection(Session session, object theOwner, Metadata.XPMemberInfo refProperty)
            : base(session, session.GetClassInfo(((AssociationAttribute)refProperty.FindAttributeInfo(typeof(AssociationAttribute))).ElementType)) {
            SetOwner(theOwner, refProperty);
        }
        public XPCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, Type objType, CriteriaOperator condition)
            : base(session, (session ?? XpoDefault.Session).GetClassInfo(objType)) {
            Init(condition, criteriaEvaluationBehavior, null);
        }
    }
}
