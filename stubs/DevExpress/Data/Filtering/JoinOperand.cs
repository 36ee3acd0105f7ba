// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    // [<JoinTypeName>][Condition].Aggregate(Expression): an aggregate over every stored object of a
    // class; inside Condition "^." refers to the object the criteria is evaluated for.
    [Serializable]
    public class JoinOperand : CriteriaOperator {
        public JoinOperand() { }
        public JoinOperand(string joinTypeName, CriteriaOperator condition, Aggregate type, CriteriaOperator aggregatedExpression) {
            JoinTypeName = joinTypeName;
            Condition = condition;
            AggregateType = type;
            AggregatedExpression = aggregatedExpression;
        }
        public JoinOperand(string joinTypeName, CriteriaOperator condition)
            : this(joinTypeName, condition, Aggregate.Exists, null) { }

        public string JoinTypeName { get; set; }
        public CriteriaOperator Condition { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }

        internal override void Write(StringBuilder sb) {
            sb.Append("[<").Append(JoinTypeName).Append(">]");
            AggregateOperand.WriteTail(sb, Condition, AggregateType, AggregatedExpression);
        }
    }
}
