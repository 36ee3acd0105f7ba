// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    [Serializable]
    public class BetweenOperator : CriteriaOperator {
        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression) {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }
        public BetweenOperator(string propertyName, object begin, object end)
            : this(new OperandProperty(propertyName), new OperandValue(begin), new OperandValue(end)) { }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        internal override int Precedence {
            get { return 4; }
        }
        internal override void Write(StringBuilder sb) {
            WriteOperand(sb, TestExpression, 4);
            sb.Append(" Between (");
            WriteOperand(sb, BeginExpression);
            sb.Append(", ");
            WriteOperand(sb, EndExpression);
            sb.Append(')');
        }
    }
}
