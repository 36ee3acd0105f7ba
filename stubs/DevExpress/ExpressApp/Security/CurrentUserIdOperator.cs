// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp.Security {
    // CurrentUserId(): the key of the user logged on now (null when nobody is). Registered by the
    // SecurityModule.
    public class CurrentUserIdOperator : ICustomFunctionOperator {
        public string Name {
            get { return "CurrentUserId"; }
        }
        public object Evaluate(params object[] operands) {
            return SecuritySystem.CurrentUserId;
        }
        public Type ResultType(params Type[] operands) {
            return typeof(object);
        }
    }
}
