// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native.CalculatedFields {
    // Reads a calculated field: its expression, in criteria syntax, evaluated against the object.
    public class CalculatedPropertyDescriptor {
        private readonly CalculatedField field;

        public CalculatedPropertyDescriptor(CalculatedField field) {
            this.field = field;
        }
        public object GetValue(object component) {
            CriteriaOperator expression = CriteriaOperator.Parse(field.Expression);
            System.Type type = component != null ? component.GetType() : typeof(object);
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(type), expression).Evaluate(component);
        }
    }
}
