// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Data.Filtering {
    public enum FunctionCategory { DateTime, Logical, Math, String, All, Custom }

    // A function that criteria can call by name once registered with CriteriaOperator.RegisterCustomFunction.
    public interface ICustomFunctionOperator {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator {
        bool IsValidOperandCount(int count);
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
        int MinOperandCount { get; }
        int MaxOperandCount { get; }
        string Description { get; }
        FunctionCategory Category { get; }
    }

    // A function that can also write itself as query text for a given provider type.
    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator {
        string Format(Type providerType, params string[] operands);
    }
}
