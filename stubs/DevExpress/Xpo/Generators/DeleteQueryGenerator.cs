// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Generators {
    public static class DeleteQueryGenerator {
        // Statements that remove the stored objects of the class that match the criteria.
        public static List<ModificationStatement> GenerateDelete(XPClassInfo classInfo, ObjectGeneratorCriteriaSet criteriaSet, BatchWideDataHolder4Modification batchWideData) {
            Session session = batchWideData.Session;
            List<ModificationStatement> result = new List<ModificationStatement>();
            foreach (IGrouping<System.Type, object> group in session.Select(classInfo, criteriaSet.CommonCriteria, PersistentCriteriaEvaluationBehavior.BeforeTransaction).GroupBy(o => o.GetType())) {
                result.Add(new DeleteStatement(Session.ClassName(group.Key), group.Select(session.KeyText)));
            }
            return result;
        }
    }
}
