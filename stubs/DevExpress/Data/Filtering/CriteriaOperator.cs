// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering {
    // Base of criteria trees. ToString gives text that Parse reads back.
    [Serializable]
    public abstract class CriteriaOperator {
        static readonly Dictionary<string, ICustomFunctionOperator> customFunctions =
            new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
        static CriteriaOperator() {
            RegisterCustomFunction(new IsExactTypeFunction());
        }

        public static CriteriaOperator Parse(string criteria, params object[] parameters) {
            return new CriteriaParser(criteria, parameters).Parse();
        }
        public static CriteriaOperator TryParse(string criteria, params object[] parameters) {
            try {
                return Parse(criteria, parameters);
            }
            catch (Exceptions.CriteriaParserException) {
                return null;
            }
        }
        public CriteriaOperator Not() {
            return new UnaryOperator(UnaryOperatorType.Not, this);
        }
        public static CriteriaOperator And(params CriteriaOperator[] operands) {
            return Combine(GroupOperatorType.And, operands);
        }
        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) {
            return Combine(GroupOperatorType.And, operands);
        }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) {
            return Combine(GroupOperatorType.Or, operands);
        }
        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) {
            return Combine(GroupOperatorType.Or, operands);
        }
        static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) {
            List<CriteriaOperator> list = operands == null ? new List<CriteriaOperator>() : operands.Where(o => !ReferenceEquals(o, null)).ToList();
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        public static void RegisterCustomFunction(ICustomFunctionOperator customFunction) {
            if (customFunction == null) throw new ArgumentNullException("customFunction");
            lock (customFunctions) customFunctions[customFunction.Name] = customFunction;
        }
        public static void RegisterCustomFunctions(IEnumerable<ICustomFunctionOperator> functions) {
            foreach (ICustomFunctionOperator function in functions) RegisterCustomFunction(function);
        }
        public static bool UnregisterCustomFunction(string functionName) {
            lock (customFunctions) return customFunctions.Remove(functionName);
        }
        public static ICustomFunctionOperator GetCustomFunction(string functionName) {
            ICustomFunctionOperator result;
            lock (customFunctions) customFunctions.TryGetValue(functionName ?? string.Empty, out result);
            return result;
        }
        public static ICustomFunctionOperator[] GetCustomFunctions() {
            lock (customFunctions) return customFunctions.Values.ToArray();
        }

        // A copy sharing no nodes with the original: its text read back.
        public static CriteriaOperator Clone(CriteriaOperator criteria) {
            // Unlike DevExpress, which copies the tree node by node, this stub writes the criteria
            // as text and parses it back. The copy therefore holds only what Write emits and Parse
            // can read again.
            return ReferenceEquals(criteria, null) ? null : Parse(criteria.ToString());
        }
        public string LegacyToString() {
            return ToString();
        }
        public static string ToString(CriteriaOperator criteria) {
            return ReferenceEquals(criteria, null) ? null : criteria.ToString();
        }
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }
        internal abstract void Write(StringBuilder sb);
        // How tightly the operator's text binds: 1 Or, 2 And, 3 Not, 4 comparisons, 5 bitwise, 6 + -,
        // 7 * / %, 8 unary signs, 9 operands and calls.
        internal virtual int Precedence {
            get { return 9; }
        }
        // Writes an operand, in parentheses when its precedence is not above the given level.
        internal static void WriteOperand(StringBuilder sb, CriteriaOperator operand, int level = 0) {
            if (ReferenceEquals(operand, null)) {
                sb.Append("null");
            }
            else if (operand.Precedence > level) {
                operand.Write(sb);
            }
            else {
                sb.Append('(');
                operand.Write(sb);
                sb.Append(')');
            }
        }
        public override bool Equals(object obj) {
            CriteriaOperator other = obj as CriteriaOperator;
            return !ReferenceEquals(other, null) && other.GetType() == GetType() && other.ToString() == ToString();
        }
        public override int GetHashCode() {
            return ToString().GetHashCode();
        }
    }
}
