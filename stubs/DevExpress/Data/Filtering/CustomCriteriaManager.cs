// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Data.Filtering {
    // The methods that LINQ queries translate into criteria, by method.
    public static class CustomCriteriaManager {
        private static readonly Dictionary<MethodInfo, ICustomCriteriaOperatorQueryable> criteria = new Dictionary<MethodInfo, ICustomCriteriaOperatorQueryable>();

        public static void RegisterCriterion(ICustomCriteriaOperatorQueryable criterion) {
            lock (criteria) criteria[criterion.GetMethodInfo()] = criterion;
        }
    }
}
