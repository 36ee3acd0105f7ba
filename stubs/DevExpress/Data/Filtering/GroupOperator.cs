// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering {
    public enum GroupOperatorType { And, Or }

    [Serializable]
    public class CriteriaOperatorCollection : List<CriteriaOperator> {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> operands) : base(operands) { }
    }

    // And/Or over its operands; null operands are skipped, and an empty group matches everything.
    [Serializable]
    public class GroupOperator : CriteriaOperator {
        readonly CriteriaOperatorCollection operands = new CriteriaOperatorCollection();

        public GroupOperator() : this(GroupOperatorType.And) { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) {
            OperatorType = type;
            if (operands != null) this.operands.AddRange(operands);
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands {
            get { return operands; }
        }

        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands) {
            return type == GroupOperatorType.And ? And(operands) : Or(operands);
        }
        public static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right) {
            return Combine(type, new[] { left, right });
        }

        internal override int Precedence {
            get { return OperatorType == GroupOperatorType.Or ? 1 : 2; }
        }
        internal override void Write(StringBuilder sb) {
            string separator = OperatorType == GroupOperatorType.And ? " And " : " Or ";
            bool first = true;
            foreach (CriteriaOperator operand in operands.Where(o => !ReferenceEquals(o, null))) {
                if (!first) sb.Append(separator);
                WriteOperand(sb, operand, Precedence);
                first = false;
            }
        }
    }
}
