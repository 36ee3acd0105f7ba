// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Filtering {
    public static class CriteriaStringHelper {
        // Criteria text written in an older form is parsed and written again in the current one;
        // text that does not parse is kept as it is.
        public static string ConvertFromOldFormat(string criteria, IObjectSpace objectSpace, ITypeInfo objectTypeInfo) {
            if (string.IsNullOrEmpty(criteria)) return criteria;
            try {
                CriteriaOperator parsed = CriteriaOperator.Parse(criteria);
                return ReferenceEquals(parsed, null) ? criteria : parsed.ToString();
            }
            catch (CriteriaParserException) {
                return criteria;
            }
        }
    }
}
