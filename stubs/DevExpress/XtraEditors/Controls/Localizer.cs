// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraEditors.Controls {
    public enum StringId { FilterCriteriaInvalidExpression, FilterCriteriaInvalidExpressionEx, FilterCriteriaInvalidExpressionMessage, FilterCriteriaInvalidExpressionExMessage }

    // The editors' messages (English).
    public class Localizer {
        private static Localizer active = new Localizer();
        public static Localizer Active {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }
        public virtual string GetLocalizedString(StringId id) {
            switch (id) {
                case StringId.FilterCriteriaInvalidExpression:
                case StringId.FilterCriteriaInvalidExpressionMessage: return "Syntax error at line {0}, column {1}";
                default: return "The specified expression is invalid.";
            }
        }
    }
}
