// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;

namespace DevExpress.Data.Filtering {
    // A method that LINQ queries may call, by the method it stands for.
    public interface ICustomFunctionOperatorQueryable {
        MethodInfo GetMethodInfo();
    }

    // A method that LINQ queries may call, translated into the criteria it returns for its operands.
    public interface ICustomCriteriaOperatorQueryable {
        MethodInfo GetMethodInfo();
        CriteriaOperator GetCriteria(params CriteriaOperator[] operands);
    }
}
