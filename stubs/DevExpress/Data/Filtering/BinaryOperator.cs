// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    public enum BinaryOperatorType {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like,
        BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus
    }

    [Serializable]
    public class BinaryOperator : CriteriaOperator {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type) {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), value as CriteriaOperator ?? new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        internal override int Precedence {
            get {
                switch (OperatorType) {
                    case BinaryOperatorType.BitwiseAnd: case BinaryOperatorType.BitwiseOr: case BinaryOperatorType.BitwiseXor: return 5;
                    case BinaryOperatorType.Plus: case BinaryOperatorType.Minus: return 6;
                    case BinaryOperatorType.Multiply: case BinaryOperatorType.Divide: case BinaryOperatorType.Modulo: return 7;
                    default: return 4;
                }
            }
        }
        internal override void Write(StringBuilder sb) {
            int level = Precedence;
            WriteOperand(sb, LeftOperand, level == 4 ? 4 : level - 1);
            sb.Append(' ').Append(GetSymbol(OperatorType)).Append(' ');
            WriteOperand(sb, RightOperand, level);
        }
        internal static string GetSymbol(BinaryOperatorType type) {
            switch (type) {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "Like";
                case BinaryOperatorType.BitwiseAnd: return "&";
                case BinaryOperatorType.BitwiseOr: return "|";
                case BinaryOperatorType.BitwiseXor: return "^";
                case BinaryOperatorType.Divide: return "/";
                case BinaryOperatorType.Modulo: return "%";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Plus: return "+";
                default: return "-";
            }
        }
    }
}
