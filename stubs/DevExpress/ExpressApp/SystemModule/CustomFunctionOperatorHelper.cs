// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp.SystemModule {
    public static class CustomFunctionOperatorHelper {
        // Makes the function callable by name in criteria.
        public static void Register(ICustomFunctionOperator customFunction) {
            CriteriaOperator.RegisterCustomFunction(customFunction);
        }
    }
}
