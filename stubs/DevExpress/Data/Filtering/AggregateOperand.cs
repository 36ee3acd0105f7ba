// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single }

    // [Collection][Condition].Aggregate(Expression); with no collection property it applies to the
    // objects the whole expression is evaluated over, e.g. "Count()".
    [Serializable]
    public class AggregateOperand : CriteriaOperator {
        public AggregateOperand() { }
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition) {
            CollectionProperty = collectionProperty;
            AggregatedExpression = aggregatedExpression;
            AggregateType = type;
            Condition = condition;
        }
        public AggregateOperand(string collectionProperty, Aggregate type)
            : this(new OperandProperty(collectionProperty), null, type, null) { }
        public AggregateOperand(string collectionProperty, Aggregate type, CriteriaOperator condition)
            : this(new OperandProperty(collectionProperty), null, type, condition) { }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }
        public bool IsTopLevel {
            get { return ReferenceEquals(CollectionProperty, null) || string.IsNullOrEmpty(CollectionProperty.PropertyName); }
        }

        internal override void Write(StringBuilder sb) {
            if (!IsTopLevel) {
                CollectionProperty.Write(sb);
                WriteTail(sb, Condition, AggregateType, AggregatedExpression);
            }
            else {
                sb.Append(AggregateType).Append('(');
                if (!ReferenceEquals(AggregatedExpression, null)) AggregatedExpression.Write(sb);
                sb.Append(')');
            }
        }
        internal static void WriteTail(StringBuilder sb, CriteriaOperator condition, Aggregate type, CriteriaOperator expression) {
            sb.Append('[');
            if (!ReferenceEquals(condition, null)) condition.Write(sb);
            sb.Append("].").Append(type).Append('(');
            if (!ReferenceEquals(expression, null)) expression.Write(sb);
            sb.Append(')');
        }
    }
}
