// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Text;

namespace DevExpress.Data.Filtering {
    [Serializable]
    public class InOperator : CriteriaOperator {
        readonly CriteriaOperatorCollection operands = new CriteriaOperatorCollection();

        public InOperator() { }
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands) {
            LeftOperand = leftOperand;
            this.operands.AddRange(operands);
        }
        public InOperator(string propertyName, IEnumerable values) {
            LeftOperand = new OperandProperty(propertyName);
            foreach (object value in values) operands.Add(value as CriteriaOperator ?? new OperandValue(value));
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands {
            get { return operands; }
        }

        internal override int Precedence {
            get { return 4; }
        }
        internal override void Write(StringBuilder sb) {
            WriteOperand(sb, LeftOperand, 4);
            sb.Append(" In (");
            for (int i = 0; i < operands.Count; i++) {
                if (i > 0) sb.Append(", ");
                WriteOperand(sb, operands[i]);
            }
            sb.Append(')');
        }
    }
}
