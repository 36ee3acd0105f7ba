// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text;

namespace DevExpress.Data.Filtering {
    // A property path such as [Order.Customer.Name]; a leading "^." steps out to the enclosing object.
    [Serializable]
    public class OperandProperty : CriteriaOperator {
        public OperandProperty() { }
        public OperandProperty(string propertyName) {
            PropertyName = propertyName;
        }
        public string PropertyName { get; set; }
        internal override void Write(StringBuilder sb) {
            sb.Append('[').Append(PropertyName).Append(']');
        }
    }
}
