// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    public enum UnaryOperatorType { BitwiseNot, Plus, Minus, Not, IsNull }

    [Serializable]
    public class UnaryOperator : CriteriaOperator {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand) {
            OperatorType = operatorType;
            Operand = operand;
        }
        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
            : this(operatorType, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        internal override int Precedence {
            get { return OperatorType == UnaryOperatorType.Not ? 3 : OperatorType == UnaryOperatorType.IsNull ? 4 : 8; }
        }
        internal override void Write(StringBuilder sb) {
            UnaryOperator isNull = Operand as UnaryOperator;
            if (OperatorType == UnaryOperatorType.Not && isNull != null && isNull.OperatorType == UnaryOperatorType.IsNull) {
                WriteOperand(sb, isNull.Operand, 4);
                sb.Append(" Is Not Null");
                return;
            }
            switch (OperatorType) {
                case UnaryOperatorType.IsNull:
                    WriteOperand(sb, Operand, 4);
                    sb.Append(" Is Null");
                    return;
                case UnaryOperatorType.Not: sb.Append("Not "); break;
                case UnaryOperatorType.Minus: sb.Append('-'); break;
                case UnaryOperatorType.Plus: sb.Append('+'); break;
                default: sb.Append('~'); break;
            }
            WriteOperand(sb, Operand, Precedence - 1);
        }
    }
}
