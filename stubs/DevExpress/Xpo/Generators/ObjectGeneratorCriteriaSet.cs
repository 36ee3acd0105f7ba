// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Generators {
    // The criteria a generated statement selects its records by.
    public class ObjectGeneratorCriteriaSet {
        ObjectGeneratorCriteriaSet(CriteriaOperator criteria) {
            CommonCriteria = criteria;
        }
        public CriteriaOperator CommonCriteria { get; private set; }
        public static ObjectGeneratorCriteriaSet GetCommonCriteriaSet(CriteriaOperator criteria) {
            return new ObjectGeneratorCriteriaSet(criteria);
        }
    }
}
