// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Data.Filtering {
    // IsExactType(object, 'Full.Type.Name'): true when the object's own class has that name
    // (a subclass does not count). Registered by CriteriaOperator.
    public class IsExactTypeFunction : ICustomFunctionOperator {
        public string Name {
            get { return "IsExactType"; }
        }
        public object Evaluate(params object[] operands) {
            return operands.Length == 2 && operands[0] != null && operands[0].GetType().FullName == Convert.ToString(operands[1]);
        }
        public Type ResultType(params Type[] operands) {
            return typeof(bool);
        }
    }
}
