// Stand-in for the DevExpress framework, which is not available here.
using System.Text;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.Helpers {
    // The objects a LINQ query step works on: a collection property with a condition, both empty at
    // the query's root.
    public class QuerySet : CriteriaOperator {
        public OperandProperty Property { get; set; }
        public CriteriaOperator Condition { get; set; }
        public bool IsEmpty {
            get { return ReferenceEquals(Property, null) && ReferenceEquals(Condition, null); }
        }
        internal override void Write(StringBuilder sb) {
            if (!ReferenceEquals(Property, null)) Property.Write(sb);
            if (!ReferenceEquals(Condition, null)) {
                sb.Append('[');
                Condition.Write(sb);
                sb.Append(']');
            }
        }
    }
}
